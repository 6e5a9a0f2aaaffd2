/*
 * Exposes five constants of a Java enum of event kinds as static properties, plus lookup by name
 * and a list of all the enum's constants. Each property reads its Java static field anew on every
 * access through the shared _members table and wraps the result, so no constant is stored in a
 * managed field. The class is sealed and has only an internal constructor, so instances come only
 * from these lookups or from the runtime wrapping a value Java returned.
 */
using System;
using Android.Runtime;

namespace Firebase.Database.Core.View
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Event.EventType']"
	[global::Android.Runtime.Register ("com/google/firebase/database/core/view/Event$EventType", DoNotGenerateAcw=true)]
	public sealed class EventEventType : global::Java.Lang.Enum {

		/// <summary>
		/// Ties the Java enum class to this type; the static field reads and static method calls
		/// below all resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/core/view/Event$EventType", typeof (EventEventType));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Event.EventType']/field[@name='CHILD_ADDED']"
		[Register ("CHILD_ADDED")]
		public static global::Firebase.Database.Core.View.EventEventType ChildAdded {
			// Reads the static field by its name and JNI type, and the wrapper takes over the
			// returned local reference; the four properties below follow the same steps for their
			// own fields.
			get {
				const string __id = "CHILD_ADDED.Lcom/google/firebase/database/core/view/Event$EventType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.EventEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Event.EventType']/field[@name='CHILD_CHANGED']"
		[Register ("CHILD_CHANGED")]
		public static global::Firebase.Database.Core.View.EventEventType ChildChanged {
			get {
				const string __id = "CHILD_CHANGED.Lcom/google/firebase/database/core/view/Event$EventType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.EventEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Event.EventType']/field[@name='CHILD_MOVED']"
		[Register ("CHILD_MOVED")]
		public static global::Firebase.Database.Core.View.EventEventType ChildMoved {
			get {
				const string __id = "CHILD_MOVED.Lcom/google/firebase/database/core/view/Event$EventType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.EventEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Event.EventType']/field[@name='CHILD_REMOVED']"
		[Register ("CHILD_REMOVED")]
		public static global::Firebase.Database.Core.View.EventEventType ChildRemoved {
			get {
				const string __id = "CHILD_REMOVED.Lcom/google/firebase/database/core/view/Event$EventType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.EventEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Event.EventType']/field[@name='VALUE']"
		[Register ("VALUE")]
		public static global::Firebase.Database.Core.View.EventEventType Value {
			get {
				const string __id = "VALUE.Lcom/google/firebase/database/core/view/Event$EventType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.EventEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base member of the same name so this type reports the handle of the Java enum
		/// class rather than the one for Java.Lang.Enum.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class and managed type this wrapper stands for.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a constant that already exists on the Java side; a Java enum
		/// value cannot be built from managed code.
		/// </summary>
		internal EventEventType (IntPtr i, JniHandleOwnership j) : base (i, j) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Event.EventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/database/core/view/Event$EventType;", "")]
		public new static unsafe global::Firebase.Database.Core.View.EventEventType ValueOf (string? i)
		{
			// Hides the base ValueOf and looks a constant up by its exact Java name, so "VALUE"
			// finds Value while "value" does not, and the Java side throws for a name that matches
			// no constant. The name becomes a Java string that the finally block releases, whether
			// or not the lookup succeeds.
			IntPtr native_i = JNIEnv.NewString (i);
			try {
				var __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_i);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/firebase/database/core/view/Event$EventType;", __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.EventEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_i);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Event.EventType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/firebase/database/core/view/Event$EventType;", "")]
		public static unsafe global::Firebase.Database.Core.View.EventEventType?[]? Values ()
		{
			// Java returns an array of the enum's constants. GetArray builds a managed array of
			// wrappers of the given element type from it and releases the local reference.
			return (global::Firebase.Database.Core.View.EventEventType?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/firebase/database/core/view/Event$EventType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Firebase.Database.Core.View.EventEventType));
		}
	}
}
