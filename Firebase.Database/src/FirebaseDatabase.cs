/*
 * Lets .NET code drive the Java realtime database object through JNI. Each public member builds an
 * id string of Java method name plus signature and packs arguments into a stack-allocated JNI
 * argument array. It then invokes the method through the shared _members table and wraps any
 * returned local reference in a managed peer. String arguments become Java local references that a
 * finally block deletes, and object arguments are held with GC.KeepAlive until the Java call
 * returns. Each overridable member is paired with a lazily built delegate and an n_ callback, so
 * Java calls on a managed subclass reach the managed override; static members have no such pair.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database {
	[global::Android.Runtime.Register ("com/google/firebase/database/FirebaseDatabase", DoNotGenerateAcw=true)]
	public class FirebaseDatabase : global::Java.Lang.Object {
		/// <summary>
		/// One table per class, shared by every instance, holding the Java class reference and the
		/// method ids that the __id strings below name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/FirebaseDatabase", typeof (FirebaseDatabase));

		/// <summary>
		/// Exposes the JNI class handle to other code in this assembly without creating an
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, so it can be compared with the runtime type of an
		/// instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap a Java object that already exists: i is the JNI handle and
		/// j says whether this wrapper takes ownership of that reference. No public constructor
		/// exists, so instances come from Instance or GetInstance.
		/// </summary>
		protected FirebaseDatabase (IntPtr i, global::Android.Runtime.JniHandleOwnership j) : base (i, j)
		{
		}

		/// <summary>
		/// Cached delegate for the getApp callback. It stays null until GetGetAppHandler first
		/// runs, and the same delegate is reused after that.
		/// </summary>
		static Delegate? cb_getApp;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on App, so the runtime can find this
		/// method by name when a managed subclass overrides App and Java must call into it.
		/// </summary>
		static Delegate GetGetAppHandler ()
		{
			if (cb_getApp is null)
				cb_getApp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApp);
			return cb_getApp;
		}

		/// <summary>
		/// Finds the managed peer for the Java this and reads App, which dispatches to a subclass
		/// override if one exists. It returns the result as a new local JNI handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetApp (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (jnienv, native__this)!.App);
		}

#pragma warning restore 0169

		public virtual unsafe global::Firebase.FirebaseApp? App {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='getApp' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getApp", "()Lcom/google/firebase/FirebaseApp;", "GetGetAppHandler")]
			get {
				const string __id = "getApp.()Lcom/google/firebase/FirebaseApp;";
				// No parameters, so the argument pointer is null; the result is a raw JNI object
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the new wrapper, so nothing is
				// deleted here. The property type is nullable because Java may return null.
				return global::Java.Lang.Object.GetObject<global::Firebase.FirebaseApp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static, so the Register connector is empty: a static method cannot be overridden and has
		/// no callback pair.
		/// </summary>
		public static unsafe global::Firebase.Database.FirebaseDatabase? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/google/firebase/database/FirebaseDatabase;", "")]
			get {
				const string __id = "getInstance.()Lcom/google/firebase/database/FirebaseDatabase;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy caching as cb_getApp, for the parameterless getReference.
		/// </summary>
		static Delegate? cb_getReference;
#pragma warning disable 0169
		static Delegate GetGetReferenceHandler ()
		{
			if (cb_getReference is null)
				cb_getReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReference);
			return cb_getReference;
		}

		static IntPtr n_GetReference (IntPtr jnienv, IntPtr native__this)
		{
			// Reads Reference on the managed peer so an override in a subclass supplies the handle
			// returned to Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (jnienv, native__this)!.Reference);
		}

#pragma warning restore 0169

		public virtual unsafe global::Firebase.Database.DatabaseReference Reference {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='getReference' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getReference", "()Lcom/google/firebase/database/DatabaseReference;", "GetGetReferenceHandler")]
			get {
				const string __id = "getReference.()Lcom/google/firebase/database/DatabaseReference;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The ! only silences the nullable warning; nothing here checks that Java returned
				// a non-null reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string SdkVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='getSdkVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSdkVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSdkVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java string to a .NET string and, because of
				// TransferLocalRef, releases the local reference in the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='com.google.firebase.FirebaseApp']]"
		[global::Android.Runtime.Register ("getInstance", "(Lcom/google/firebase/FirebaseApp;)Lcom/google/firebase/database/FirebaseDatabase;", "")]
		public static unsafe global::Firebase.Database.FirebaseDatabase GetInstance (global::Firebase.FirebaseApp? app)
		{
			// Signature selects the one-argument getInstance overload that takes the app object.
			const string __id = "getInstance.(Lcom/google/firebase/FirebaseApp;)Lcom/google/firebase/database/FirebaseDatabase;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null app becomes IntPtr.Zero, which Java receives as a null argument.
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the app wrapper reachable until the Java call has returned, so its handle
				// stays valid for the whole call.
				GC.KeepAlive (app);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='com.google.firebase.FirebaseApp'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getInstance", "(Lcom/google/firebase/FirebaseApp;Ljava/lang/String;)Lcom/google/firebase/database/FirebaseDatabase;", "")]
		public static unsafe global::Firebase.Database.FirebaseDatabase GetInstance (global::Firebase.FirebaseApp? app, string url)
		{
			const string __id = "getInstance.(Lcom/google/firebase/FirebaseApp;Ljava/lang/String;)Lcom/google/firebase/database/FirebaseDatabase;";
			// The Java string is created before the try, so the finally block only deletes a
			// reference that actually exists.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				__args [1] = new JniArgumentValue (native_url);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleting here, rather than after the call, frees the local reference even when
				// the Java call throws; local references left behind in a long-running thread pile
				// up.
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (app);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getInstance", "(Ljava/lang/String;)Lcom/google/firebase/database/FirebaseDatabase;", "")]
		public static unsafe global::Firebase.Database.FirebaseDatabase GetInstance (string url)
		{
			const string __id = "getInstance.(Ljava/lang/String;)Lcom/google/firebase/database/FirebaseDatabase;";
			// Same string handling as the two-argument overload, without an app argument to keep
			// alive.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Cached delegate for the getReference overload that takes a path.
		/// </summary>
		static Delegate? cb_getReference_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetReference_Ljava_lang_String_Handler ()
		{
			if (cb_getReference_Ljava_lang_String_ is null)
				cb_getReference_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetReference_Ljava_lang_String_);
			return cb_getReference_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point used when Java calls getReference(String) on a managed subclass. It converts
		/// the path and returns the managed result as a local JNI handle.
		/// </summary>
		static IntPtr n_GetReference_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Firebase.Database.FirebaseDatabase __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (jnienv, native__this)!;
			// DoNotTransfer leaves the string reference owned by the Java caller, which is still
			// using it after this callback returns.
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetReference (path));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='getReference' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getReference", "(Ljava/lang/String;)Lcom/google/firebase/database/DatabaseReference;", "GetGetReference_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.DatabaseReference GetReference (string path)
		{
			const string __id = "getReference.(Ljava/lang/String;)Lcom/google/firebase/database/DatabaseReference;";
			// The path is passed as a new Java string that the finally block deletes.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate? cb_getReferenceFromUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetReferenceFromUrl_Ljava_lang_String_Handler ()
		{
			if (cb_getReferenceFromUrl_Ljava_lang_String_ is null)
				cb_getReferenceFromUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetReferenceFromUrl_Ljava_lang_String_);
			return cb_getReferenceFromUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Same callback shape as n_GetReference_Ljava_lang_String_, but it routes to
		/// GetReferenceFromUrl.
		/// </summary>
		static IntPtr n_GetReferenceFromUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Firebase.Database.FirebaseDatabase __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (jnienv, native__this)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetReferenceFromUrl (url));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='getReferenceFromUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getReferenceFromUrl", "(Ljava/lang/String;)Lcom/google/firebase/database/DatabaseReference;", "GetGetReferenceFromUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.DatabaseReference GetReferenceFromUrl (string url)
		{
			const string __id = "getReferenceFromUrl.(Ljava/lang/String;)Lcom/google/firebase/database/DatabaseReference;";
			// The address string follows the same create-then-delete-in-finally pattern as
			// GetReference.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// From here to the end, each cb_ field, Get…Handler and n_ method repeats the
		/// lazy-delegate and callback pattern shown for getApp.
		/// </summary>
		static Delegate? cb_goOffline;
#pragma warning disable 0169
		static Delegate GetGoOfflineHandler ()
		{
			if (cb_goOffline is null)
				cb_goOffline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GoOffline);
			return cb_goOffline;
		}

		/// <summary>
		/// Void callback: there is no result to convert, so it only forwards the call to the
		/// managed peer.
		/// </summary>
		static void n_GoOffline (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (jnienv, native__this)!.GoOffline ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='goOffline' and count(parameter)=0]"
		[global::Android.Runtime.Register ("goOffline", "()V", "GetGoOfflineHandler")]
		public virtual unsafe void GoOffline ()
		{
			const string __id = "goOffline.()V";
			// Takes no arguments and returns nothing, so a null argument pointer and a void invoke
			// are enough.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_goOnline;
#pragma warning disable 0169
		static Delegate GetGoOnlineHandler ()
		{
			if (cb_goOnline is null)
				cb_goOnline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GoOnline);
			return cb_goOnline;
		}

		static void n_GoOnline (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (jnienv, native__this)!.GoOnline ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='goOnline' and count(parameter)=0]"
		[global::Android.Runtime.Register ("goOnline", "()V", "GetGoOnlineHandler")]
		public virtual unsafe void GoOnline ()
		{
			const string __id = "goOnline.()V";
			// Same shape as GoOffline; only the Java method id differs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_purgeOutstandingWrites;
#pragma warning disable 0169
		static Delegate GetPurgeOutstandingWritesHandler ()
		{
			if (cb_purgeOutstandingWrites is null)
				cb_purgeOutstandingWrites = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PurgeOutstandingWrites);
			return cb_purgeOutstandingWrites;
		}

		static void n_PurgeOutstandingWrites (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (jnienv, native__this)!.PurgeOutstandingWrites ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='purgeOutstandingWrites' and count(parameter)=0]"
		[global::Android.Runtime.Register ("purgeOutstandingWrites", "()V", "GetPurgeOutstandingWritesHandler")]
		public virtual unsafe void PurgeOutstandingWrites ()
		{
			const string __id = "purgeOutstandingWrites.()V";
			// Same parameterless void call; any effect on queued writes happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_setLogLevel_Lcom_google_firebase_database_Logger_Level_;
#pragma warning disable 0169
		static Delegate GetSetLogLevel_Lcom_google_firebase_database_Logger_Level_Handler ()
		{
			if (cb_setLogLevel_Lcom_google_firebase_database_Logger_Level_ is null)
				cb_setLogLevel_Lcom_google_firebase_database_Logger_Level_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogLevel_Lcom_google_firebase_database_Logger_Level_);
			return cb_setLogLevel_Lcom_google_firebase_database_Logger_Level_;
		}

		/// <summary>
		/// The log level arrives as a Java object reference, not a primitive, so it is wrapped
		/// before the managed method is called.
		/// </summary>
		static void n_SetLogLevel_Lcom_google_firebase_database_Logger_Level_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logLevel)
		{
			global::Firebase.Database.FirebaseDatabase __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (jnienv, native__this)!;
			// DoNotTransfer, because the level reference belongs to the Java caller.
			global::Firebase.Database.LoggerLevel? logLevel = global::Java.Lang.Object.GetObject<global::Firebase.Database.LoggerLevel> (native_logLevel, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLogLevel (logLevel);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.Logger.Level']]"
		[global::Android.Runtime.Register ("setLogLevel", "(Lcom/google/firebase/database/Logger$Level;)V", "GetSetLogLevel_Lcom_google_firebase_database_Logger_Level_Handler")]
		public virtual unsafe void SetLogLevel (global::Firebase.Database.LoggerLevel? logLevel)
		{
			const string __id = "setLogLevel.(Lcom/google/firebase/database/Logger$Level;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The level is passed by its Java handle, and a null level becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((logLevel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logLevel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the level wrapper until the Java call has finished with its handle.
				GC.KeepAlive (logLevel);
			}
		}

		static Delegate? cb_setPersistenceCacheSizeBytes_J;
#pragma warning disable 0169
		static Delegate GetSetPersistenceCacheSizeBytes_JHandler ()
		{
			if (cb_setPersistenceCacheSizeBytes_J is null)
				cb_setPersistenceCacheSizeBytes_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPersistenceCacheSizeBytes_J);
			return cb_setPersistenceCacheSizeBytes_J;
		}

		/// <summary>
		/// The Java long arrives as a .NET long, so it is passed on without conversion.
		/// </summary>
		static void n_SetPersistenceCacheSizeBytes_J (IntPtr jnienv, IntPtr native__this, long cacheSizeInBytes)
		{
			global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (jnienv, native__this)!.SetPersistenceCacheSizeBytes (cacheSizeInBytes);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='setPersistenceCacheSizeBytes' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setPersistenceCacheSizeBytes", "(J)V", "GetSetPersistenceCacheSizeBytes_JHandler")]
		public virtual unsafe void SetPersistenceCacheSizeBytes (long cacheSizeInBytes)
		{
			const string __id = "setPersistenceCacheSizeBytes.(J)V";
			var __args = stackalloc JniArgumentValue [1];
			// The long maps straight to the Java J parameter. For example, 10 * 1024 * 1024
			// travels as 10485760 unchanged. No range check is done on this side.
			__args [0] = new JniArgumentValue (cacheSizeInBytes);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setPersistenceEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetPersistenceEnabled_ZHandler ()
		{
			if (cb_setPersistenceEnabled_Z is null)
				cb_setPersistenceEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPersistenceEnabled_Z);
			return cb_setPersistenceEnabled_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a .NET bool.
		/// </summary>
		static void n_SetPersistenceEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isEnabled)
		{
			global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (jnienv, native__this)!.SetPersistenceEnabled (isEnabled);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='setPersistenceEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setPersistenceEnabled", "(Z)V", "GetSetPersistenceEnabled_ZHandler")]
		public virtual unsafe void SetPersistenceEnabled (bool isEnabled)
		{
			const string __id = "setPersistenceEnabled.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			// A bool argument maps to the Java Z parameter of the signature.
			__args [0] = new JniArgumentValue (isEnabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_useEmulator_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetUseEmulator_Ljava_lang_String_IHandler ()
		{
			if (cb_useEmulator_Ljava_lang_String_I is null)
				cb_useEmulator_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UseEmulator_Ljava_lang_String_I);
			return cb_useEmulator_Ljava_lang_String_I;
		}

		/// <summary>
		/// The host string is borrowed from the Java caller with DoNotTransfer, and the port int is
		/// passed through unchanged.
		/// </summary>
		static void n_UseEmulator_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_host, int port)
		{
			global::Firebase.Database.FirebaseDatabase __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (jnienv, native__this)!;
			string? host = JNIEnv.GetString (native_host, JniHandleOwnership.DoNotTransfer)!;
			__this.UseEmulator (host, port);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='FirebaseDatabase']/method[@name='useEmulator' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("useEmulator", "(Ljava/lang/String;I)V", "GetUseEmulator_Ljava_lang_String_IHandler")]
		public virtual unsafe void UseEmulator (string host, int port)
		{
			const string __id = "useEmulator.(Ljava/lang/String;I)V";
			// Only the host needs a Java string; the port goes into the second argument slot as a
			// primitive int.
			IntPtr native_host = JNIEnv.NewString (host);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_host);
				__args [1] = new JniArgumentValue (port);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally, so a throwing call still frees the host string reference.
				JNIEnv.DeleteLocalRef (native_host);
			}
		}

	}
}
