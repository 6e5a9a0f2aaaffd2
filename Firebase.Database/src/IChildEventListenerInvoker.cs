/*
 * Bridges the Java ChildEventListener interface and managed code in both directions. When Java
 * raises a child event on a listener implemented in .NET, the runtime calls a static n_ method
 * through the delegate that its Get...Handler method builds once, and that method finds the
 * managed peer and forwards the converted arguments. When managed code holds a listener
 * implemented in Java, IChildEventListenerInvoker wraps its handle, and each interface method
 * looks up and caches a JNI method ID against class_ref before calling the Java method. The
 * constructor must finish first, since it checks the handle and creates the global class reference
 * that every outgoing call and Dispose rely on.
 */
using System;
using Android.Runtime;

namespace Firebase.Database
{
	[global::Android.Runtime.Register ("com/google/firebase/database/ChildEventListener", DoNotGenerateAcw=true)]
	internal class IChildEventListenerInvoker : global::Java.Lang.Object, global::Firebase.Database.IChildEventListener
	{
		/// <summary>
		/// JNI member table for this type, keyed by the Java interface name; it supplies the
		/// interface's class handle and the managed peer type used below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/database/ChildEventListener", typeof (IChildEventListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate to test that a wrapped
		/// object implements ChildEventListener.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's own runtime class rather than the interface class, so it is
		/// zero until the constructor body has run and again after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, created in the
		/// constructor and deleted in Dispose; every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IChildEventListener for a Java handle; transfer tells the runtime
		/// whether ownership of that reference passes to the returned object.
		/// </summary>
		public static global::Firebase.Database.IChildEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.IChildEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so an object that does not implement the
		/// interface throws InvalidCastException naming its actual Java class before any handle or
		/// class reference is stored.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.google.firebase.database.ChildEventListener'.");
			return handle;
		}

		/// <summary>
		/// Releases the global class reference and zeroes the field, so a second Dispose skips the
		/// delete; the base class then deals with the object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle. The body then reads the
		/// object's class as a local reference, promotes it to a global one so it stays valid after
		/// the current JNI call returns, and deletes the local reference.
		/// </summary>
		public IChildEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.database']/interface[@name='ChildEventListener']"
		static Delegate? cb_onCancelled_Lcom_google_firebase_database_DatabaseError_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in OnCancelled's Register attribute; it builds the native-callable
		/// delegate on first use and caches it in the static field, so each later request returns
		/// the same delegate. The cast picks the delegate type whose signature matches
		/// n_OnCancelled's three handle arguments.
		/// </summary>
		static Delegate GetOnCancelled_Lcom_google_firebase_database_DatabaseError_Handler ()
		{
			if (cb_onCancelled_Lcom_google_firebase_database_DatabaseError_ == null)
				cb_onCancelled_Lcom_google_firebase_database_DatabaseError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCancelled_Lcom_google_firebase_database_DatabaseError_);
			return cb_onCancelled_Lcom_google_firebase_database_DatabaseError_;
		}

		/// <summary>
		/// Entry point that Java calls: jnienv and native__this identify the environment and the
		/// receiving listener, whose managed peer is looked up. Both lookups use DoNotTransfer
		/// because the references belong to the Java caller. The ! only silences nullability
		/// warnings, so a null Java error reaches OnCancelled as null.
		/// </summary>
		static void n_OnCancelled_Lcom_google_firebase_database_DatabaseError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Firebase.Database.IChildEventListener __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.IChildEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.DatabaseError? error = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelled (error!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCancelled, zero until the first outgoing call; kept per instance because
		/// it is resolved against this object's class_ref.
		/// </summary>
		IntPtr id_onCancelled_Lcom_google_firebase_database_DatabaseError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/interface[@name='ChildEventListener']/method[@name='onCancelled' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.DatabaseError']]"
		[global::Android.Runtime.Register ("onCancelled", "(Lcom/google/firebase/database/DatabaseError;)V", "GetOnCancelled_Lcom_google_firebase_database_DatabaseError_Handler")]
		public unsafe void OnCancelled (global::Firebase.Database.DatabaseError? error)
		{
			// Resolved only once; a JNI method ID stays valid while its class is loaded, and the
			// global class_ref keeps the class loaded.
			if (id_onCancelled_Lcom_google_firebase_database_DatabaseError_ == IntPtr.Zero)
				id_onCancelled_Lcom_google_firebase_database_DatabaseError_ = JNIEnv.GetMethodID (class_ref, "onCancelled", "(Lcom/google/firebase/database/DatabaseError;)V");
			// One stack-allocated argument slot; a null error is sent to Java as a null reference
			// rather than being dereferenced.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onCancelled_Lcom_google_firebase_database_DatabaseError_, __args);
		}

		static Delegate? cb_onChildAdded_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnChildAdded_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_Handler ()
		{
			if (cb_onChildAdded_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ == null)
				cb_onChildAdded_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnChildAdded_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_);
			return cb_onChildAdded_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_;
		}

		/// <summary>
		/// Same forwarding path as n_OnCancelled but with two arguments: the snapshot handle
		/// becomes its managed wrapper, and the Java string is copied into a new managed string,
		/// with a null handle giving null.
		/// </summary>
		static void n_OnChildAdded_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_snapshot, IntPtr native_previousChildName)
		{
			global::Firebase.Database.IChildEventListener __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.IChildEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.DataSnapshot? snapshot = global::Java.Lang.Object.GetObject<global::Firebase.Database.DataSnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			string? previousChildName = JNIEnv.GetString (native_previousChildName, JniHandleOwnership.DoNotTransfer);
			__this.OnChildAdded (snapshot!, previousChildName!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onChildAdded, resolved on the first call in the same way as the
		/// onCancelled ID.
		/// </summary>
		IntPtr id_onChildAdded_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/interface[@name='ChildEventListener']/method[@name='onChildAdded' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.DataSnapshot'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onChildAdded", "(Lcom/google/firebase/database/DataSnapshot;Ljava/lang/String;)V", "GetOnChildAdded_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_Handler")]
		public unsafe void OnChildAdded (global::Firebase.Database.DataSnapshot? snapshot, string? previousChildName)
		{
			if (id_onChildAdded_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ == IntPtr.Zero)
				id_onChildAdded_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onChildAdded", "(Lcom/google/firebase/database/DataSnapshot;Ljava/lang/String;)V");
			// NewString creates a local reference to a Java copy of the name, or zero for null; it
			// is deleted after the call so repeated events do not pile up local references in the
			// current JNI frame.
			IntPtr native_previousChildName = JNIEnv.NewString (previousChildName);
			JValue* __args = stackalloc JValue [2];
			// A null snapshot is passed as a null Java reference.
			__args [0] = new JValue (snapshot == null ? IntPtr.Zero : ((global::Java.Lang.Object) snapshot).Handle);
			__args [1] = new JValue (native_previousChildName);
			JNIEnv.CallVoidMethod  (Handle, id_onChildAdded_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_previousChildName);
		}

		/// <summary>
		/// The onChildChanged members repeat the onChildAdded pattern; only the Java method name
		/// and the managed method they reach differ.
		/// </summary>
		static Delegate? cb_onChildChanged_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnChildChanged_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_Handler ()
		{
			if (cb_onChildChanged_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ == null)
				cb_onChildChanged_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnChildChanged_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_);
			return cb_onChildChanged_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to the managed peer's OnChildChanged after the same snapshot and string
		/// conversions as n_OnChildAdded.
		/// </summary>
		static void n_OnChildChanged_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_snapshot, IntPtr native_previousChildName)
		{
			global::Firebase.Database.IChildEventListener __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.IChildEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.DataSnapshot? snapshot = global::Java.Lang.Object.GetObject<global::Firebase.Database.DataSnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			string? previousChildName = JNIEnv.GetString (native_previousChildName, JniHandleOwnership.DoNotTransfer);
			__this.OnChildChanged (snapshot!, previousChildName!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onChildChanged, zero until first use.
		/// </summary>
		IntPtr id_onChildChanged_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/interface[@name='ChildEventListener']/method[@name='onChildChanged' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.DataSnapshot'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onChildChanged", "(Lcom/google/firebase/database/DataSnapshot;Ljava/lang/String;)V", "GetOnChildChanged_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_Handler")]
		public unsafe void OnChildChanged (global::Firebase.Database.DataSnapshot? snapshot, string? previousChildName)
		{
			if (id_onChildChanged_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ == IntPtr.Zero)
				id_onChildChanged_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onChildChanged", "(Lcom/google/firebase/database/DataSnapshot;Ljava/lang/String;)V");
			// Local Java string for previousChildName, released once the call returns.
			IntPtr native_previousChildName = JNIEnv.NewString (previousChildName);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (snapshot == null ? IntPtr.Zero : ((global::Java.Lang.Object) snapshot).Handle);
			__args [1] = new JValue (native_previousChildName);
			JNIEnv.CallVoidMethod  (Handle, id_onChildChanged_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_previousChildName);
		}

		/// <summary>
		/// onChildMoved uses the same two-argument shape, a snapshot plus previousChildName, and
		/// the same two-handle delegate type.
		/// </summary>
		static Delegate? cb_onChildMoved_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnChildMoved_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_Handler ()
		{
			if (cb_onChildMoved_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ == null)
				cb_onChildMoved_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnChildMoved_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_);
			return cb_onChildMoved_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both handles without taking ownership and calls the managed OnChildMoved.
		/// </summary>
		static void n_OnChildMoved_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_snapshot, IntPtr native_previousChildName)
		{
			global::Firebase.Database.IChildEventListener __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.IChildEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.DataSnapshot? snapshot = global::Java.Lang.Object.GetObject<global::Firebase.Database.DataSnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			string? previousChildName = JNIEnv.GetString (native_previousChildName, JniHandleOwnership.DoNotTransfer);
			__this.OnChildMoved (snapshot!, previousChildName!);
		}
#pragma warning restore 0169

		IntPtr id_onChildMoved_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/interface[@name='ChildEventListener']/method[@name='onChildMoved' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.DataSnapshot'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onChildMoved", "(Lcom/google/firebase/database/DataSnapshot;Ljava/lang/String;)V", "GetOnChildMoved_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_Handler")]
		public unsafe void OnChildMoved (global::Firebase.Database.DataSnapshot? snapshot, string? previousChildName)
		{
			if (id_onChildMoved_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ == IntPtr.Zero)
				id_onChildMoved_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onChildMoved", "(Lcom/google/firebase/database/DataSnapshot;Ljava/lang/String;)V");
			// Local Java string for previousChildName, deleted after the call below.
			IntPtr native_previousChildName = JNIEnv.NewString (previousChildName);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (snapshot == null ? IntPtr.Zero : ((global::Java.Lang.Object) snapshot).Handle);
			__args [1] = new JValue (native_previousChildName);
			JNIEnv.CallVoidMethod  (Handle, id_onChildMoved_Lcom_google_firebase_database_DataSnapshot_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_previousChildName);
		}

		/// <summary>
		/// onChildRemoved takes only a snapshot, so it uses the single-handle delegate type like
		/// onCancelled and has no string to create or release.
		/// </summary>
		static Delegate? cb_onChildRemoved_Lcom_google_firebase_database_DataSnapshot_;
#pragma warning disable 0169
		static Delegate GetOnChildRemoved_Lcom_google_firebase_database_DataSnapshot_Handler ()
		{
			if (cb_onChildRemoved_Lcom_google_firebase_database_DataSnapshot_ == null)
				cb_onChildRemoved_Lcom_google_firebase_database_DataSnapshot_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnChildRemoved_Lcom_google_firebase_database_DataSnapshot_);
			return cb_onChildRemoved_Lcom_google_firebase_database_DataSnapshot_;
		}

		/// <summary>
		/// Wraps the snapshot handle without taking ownership and forwards it to the managed
		/// OnChildRemoved.
		/// </summary>
		static void n_OnChildRemoved_Lcom_google_firebase_database_DataSnapshot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_snapshot)
		{
			global::Firebase.Database.IChildEventListener __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.IChildEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.DataSnapshot? snapshot = global::Java.Lang.Object.GetObject<global::Firebase.Database.DataSnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			__this.OnChildRemoved (snapshot!);
		}
#pragma warning restore 0169

		IntPtr id_onChildRemoved_Lcom_google_firebase_database_DataSnapshot_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/interface[@name='ChildEventListener']/method[@name='onChildRemoved' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.DataSnapshot']]"
		[global::Android.Runtime.Register ("onChildRemoved", "(Lcom/google/firebase/database/DataSnapshot;)V", "GetOnChildRemoved_Lcom_google_firebase_database_DataSnapshot_Handler")]
		public unsafe void OnChildRemoved (global::Firebase.Database.DataSnapshot? snapshot)
		{
			// Looked up against class_ref on the first call only.
			if (id_onChildRemoved_Lcom_google_firebase_database_DataSnapshot_ == IntPtr.Zero)
				id_onChildRemoved_Lcom_google_firebase_database_DataSnapshot_ = JNIEnv.GetMethodID (class_ref, "onChildRemoved", "(Lcom/google/firebase/database/DataSnapshot;)V");
			JValue* __args = stackalloc JValue [1];
			// A null snapshot is passed as a null Java reference.
			__args [0] = new JValue (snapshot == null ? IntPtr.Zero : ((global::Java.Lang.Object) snapshot).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onChildRemoved_Lcom_google_firebase_database_DataSnapshot_, __args);
		}
	}
}
