/*
 * Wraps a Java event object that carries an event type, a path, a data snapshot and an optional
 * previous child name, and lets Java call back into managed overrides of those members. Managed
 * code reads each value through a property whose getter calls the Java method by its JNI
 * signature. When Java calls one of those methods on a managed subclass, the runtime asks the
 * matching Get…Handler for a delegate, and the n_ method behind it finds the managed object and
 * runs its virtual member. Every constructor, method and callback here shares the one _members
 * table, which holds the Java class and its method lookups.
 */
using System;
using Android.Runtime;

namespace Firebase.Database.Core.View
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='DataEvent']"
	[global::Android.Runtime.Register ("com/google/firebase/database/core/view/DataEvent", DoNotGenerateAcw=true)]
	public class DataEvent : global::Java.Lang.Object {


		/// <summary>
		/// Each cb_ field caches the delegate its Get…Handler builds, so the marshaling wrapper for
		/// a member is made on the first request and reused after that.
		/// </summary>
		static Delegate? cb_getEventType;
		static Delegate? cb_getPath;
		static Delegate? cb_getPreviousName;
		static Delegate? cb_getSnapshot;
		static Delegate? cb_fire;
		/// <summary>
		/// Ties the Java class name to this managed type; each constructor call, method call and
		/// class lookup in this type goes through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/core/view/DataEvent", typeof (DataEvent));

		/// <summary>
		/// Hides the base member of the same name so this type reports the handle of its own Java
		/// class rather than the one for Java.Lang.Object.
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
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for, so a call made on a managed subclass can be told apart from a call
		/// on this type itself.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the ownership value decides whether the handle
		/// passed in is taken over or only referenced.
		/// </summary>
		protected DataEvent (nint i, global::Android.Runtime.JniHandleOwnership j) : base (i, j) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='DataEvent']/constructor[@name='DataEvent' and count(parameter)=4 and parameter[1][@type='com.google.firebase.database.core.view.Event.EventType'] and parameter[2][@type='com.google.firebase.database.core.EventRegistration'] and parameter[3][@type='com.google.firebase.database.DataSnapshot'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/google/firebase/database/core/view/Event$EventType;Lcom/google/firebase/database/core/EventRegistration;Lcom/google/firebase/database/DataSnapshot;Ljava/lang/String;)V", "")]
		public unsafe DataEvent (global::Firebase.Database.Core.View.EventEventType? i, global::Firebase.Database.Core.EventRegistration? j, global::Firebase.Database.DataSnapshot? k, string? l) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when the Java side created the object first and then
			// made its managed peer, and building a second Java instance would leave that peer
			// pointing at the wrong object.
			if (Handle != IntPtr.Zero)
				return;

			// The string argument needs a Java string of its own, and the finally block releases
			// that local reference once the constructor call is done, whether or not it threw.
			IntPtr native_l = JNIEnv.NewString (l);
			try {
				const string __id = "(Lcom/google/firebase/database/core/view/Event$EventType;Lcom/google/firebase/database/core/EventRegistration;Lcom/google/firebase/database/DataSnapshot;Ljava/lang/String;)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
				// A null argument is passed to Java as a zero handle, which Java sees as null; the
				// same rule holds for the next two arguments.
				__args [0] = new Java.Interop.JniArgumentValue ((i == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
				__args [1] = new Java.Interop.JniArgumentValue ((j == null) ? IntPtr.Zero : ((global::Java.Lang.Object) j).Handle);
				__args [2] = new Java.Interop.JniArgumentValue ((k == null) ? IntPtr.Zero : ((global::Java.Lang.Object) k).Handle);
				__args [3] = new Java.Interop.JniArgumentValue (native_l);
				// StartCreateInstance makes the Java object for the runtime type of this object,
				// so a managed subclass gets an object of its own registered Java class. SetHandle
				// then takes over the returned local reference, and FinishCreateInstance completes
				// construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_l);
				// Keeps the argument wrappers reachable until the Java call has returned, so a
				// finalizer cannot free a Java reference that the argument array still points at.
				global::System.GC.KeepAlive (i);
				global::System.GC.KeepAlive (j);
				global::System.GC.KeepAlive (k);
			}
		}

		static Delegate GetGetEventTypeHandler ()
		{
			if (cb_getEventType == null)
				cb_getEventType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventType);
			return cb_getEventType;
		}

		/// <summary>
		/// Java reaches this when getEventType runs on a managed subclass. The receiver is mapped
		/// to its managed wrapper without taking ownership, because that reference belongs to the
		/// calling frame, and the virtual property runs, so a managed override is honored.
		/// </summary>
		static IntPtr n_GetEventType (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.DataEvent __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.DataEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a new local reference, which the Java side then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.EventType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='DataEvent']/method[@name='getEventType' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.Core.View.EventEventType EventType {
			[Register ("getEventType", "()Lcom/google/firebase/database/core/view/Event$EventType;", "GetGetEventTypeHandler")]
			get {
				const string __id = "getEventType.()Lcom/google/firebase/database/core/view/Event$EventType;";
				// InvokeVirtualObjectMethod makes an ordinary virtual call for this type. For a
				// managed subclass it calls the Java implementation directly, so base.EventType
				// inside an override does not loop back into that override. TransferLocalRef lets
				// the wrapper take over the returned local reference and release it.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.EventEventType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPath);
			return cb_getPath;
		}

		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.DataEvent __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.DataEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Path);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='DataEvent']/method[@name='getPath' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.Core.Path Path {
			[Register ("getPath", "()Lcom/google/firebase/database/core/Path;", "GetGetPathHandler")]
			get {
				const string __id = "getPath.()Lcom/google/firebase/database/core/Path;";
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPreviousNameHandler ()
		{
			if (cb_getPreviousName == null)
				cb_getPreviousName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreviousName);
			return cb_getPreviousName;
		}

		static IntPtr n_GetPreviousName (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.DataEvent __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.DataEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed string has no Java object behind it, so a new Java string is made for the
			// return value rather than a reference to an existing one.
			return JNIEnv.NewString (__this.PreviousName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='DataEvent']/method[@name='getPreviousName' and count(parameter)=0]"
		public virtual unsafe string? PreviousName {
			[Register ("getPreviousName", "()Ljava/lang/String;", "GetGetPreviousNameHandler")]
			get {
				const string __id = "getPreviousName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the Java string into a managed string and releases the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSnapshotHandler ()
		{
			if (cb_getSnapshot == null)
				cb_getSnapshot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSnapshot);
			return cb_getSnapshot;
		}

		static IntPtr n_GetSnapshot (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.DataEvent __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.DataEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Snapshot);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='DataEvent']/method[@name='getSnapshot' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.DataSnapshot Snapshot {
			[Register ("getSnapshot", "()Lcom/google/firebase/database/DataSnapshot;", "GetGetSnapshotHandler")]
			get {
				const string __id = "getSnapshot.()Lcom/google/firebase/database/DataSnapshot;";
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.DataSnapshot> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetFireHandler ()
		{
			if (cb_fire == null)
				cb_fire = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Fire);
			return cb_fire;
		}

		/// <summary>
		/// Lets a Java call to fire on a managed subclass run the managed Fire override, following
		/// the same path as the getter callbacks above.
		/// </summary>
		static void n_Fire (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.DataEvent __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.DataEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Fire ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='DataEvent']/method[@name='fire' and count(parameter)=0]"
		[Register ("fire", "()V", "GetFireHandler")]
		public virtual unsafe void Fire ()
		{
			const string __id = "fire.()V";
			// Follows the same call path as the getters, with no arguments and no return value;
			// what firing does is decided by the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
