/*
 * Exposes the Java enum Logger.Level to managed code: each static property reads the Java static
 * field of the same name through _members and wraps the returned constant, while ValueOf and
 * Values call the enum's static methods. Every access goes through JNI, because no constant is
 * kept in a managed field.
 */
using System;
using Android.Runtime;
namespace Firebase.Database {
	[global::Android.Runtime.Register ("com/google/firebase/database/Logger$Level", DoNotGenerateAcw=true)]
	public sealed class LoggerLevel : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/database/Logger$Level", typeof (LoggerLevel));

		/// <summary>
		/// The new modifier hides an inherited class_ref; this one returns the Logger$Level class
		/// handle from _members.
		/// </summary>
		new internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the enum class handle directly; unlike the listener invokers, there is no
		/// per-object class reference to keep or release.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so wrappers are created only from an existing Java reference together with its
		/// ownership mode.
		/// </summary>
		internal LoggerLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database']/class[@name='Logger.Level']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public static global::Firebase.Database.LoggerLevel Debug {
			get {
				// Field key in name.signature form; the signature fixes the field's type as
				// Logger$Level.
				const string __id = "DEBUG.Lcom/google/firebase/database/Logger$Level;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// The field read yields a local reference; TransferLocalRef hands it to the
				// wrapper, which then becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.LoggerLevel> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database']/class[@name='Logger.Level']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static global::Firebase.Database.LoggerLevel Error {
			get {
				// Same read as Debug, for the ERROR field.
				const string __id = "ERROR.Lcom/google/firebase/database/Logger$Level;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.LoggerLevel> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database']/class[@name='Logger.Level']/field[@name='INFO']"
		[Register ("INFO")]
		public static global::Firebase.Database.LoggerLevel Info {
			get {
				// Same read as Debug, for the INFO field.
				const string __id = "INFO.Lcom/google/firebase/database/Logger$Level;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.LoggerLevel> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database']/class[@name='Logger.Level']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Firebase.Database.LoggerLevel None {
			get {
				// Same read as Debug, for the NONE field.
				const string __id = "NONE.Lcom/google/firebase/database/Logger$Level;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.LoggerLevel> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database']/class[@name='Logger.Level']/field[@name='WARN']"
		[Register ("WARN")]
		public static global::Firebase.Database.LoggerLevel Warn {
			get {
				// Same read as Debug, for the WARN field.
				const string __id = "WARN.Lcom/google/firebase/database/Logger$Level;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.LoggerLevel> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/database/Logger$Level;", "")]
		public static unsafe global::Firebase.Database.LoggerLevel ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/firebase/database/Logger$Level;";
			// The name is copied into a Java string local reference, and the finally block deletes
			// it whether valueOf returns or throws. A name that matches no constant makes Java's
			// valueOf throw, and that surfaces here as an exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __ret = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.LoggerLevel> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/google/firebase/database/Logger$Level;", "")]
		public static unsafe global::Firebase.Database.LoggerLevel[] Values ()
		{
			const string __id = "values.()[Lcom/google/firebase/database/Logger$Level;";
			// Takes no arguments, so the argument pointer is null; the returned Java array becomes
			// a managed LoggerLevel array, and its local reference is handed over.
			var __ret = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Firebase.Database.LoggerLevel[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Firebase.Database.LoggerLevel))!;
		}
	}
}
