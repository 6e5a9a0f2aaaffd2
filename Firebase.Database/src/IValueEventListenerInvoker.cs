/*
 * Wraps a Java object that implements ValueEventListener so managed code can call its onDataChange
 * and onCancelled, and routes those two Java callbacks into a managed IValueEventListener.
 * Outgoing calls go through a checked constructor that pins the object's class with a global
 * reference, followed by method IDs that are looked up lazily and cached per instance. Incoming
 * calls go through lazily created static delegates whose n_ targets look up the managed peer.
 */
using System;
using Android.Runtime;

namespace Firebase.Database
{
	[global::Android.Runtime.Register ("com/google/firebase/database/ValueEventListener", DoNotGenerateAcw=true)]
	internal class IValueEventListenerInvoker : global::Java.Lang.Object, global::Firebase.Database.IValueEventListener
	{
		/// <summary>
		/// JNI member table for the ValueEventListener interface, shared by all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/database/ValueEventListener", typeof (IValueEventListenerInvoker));

		/// <summary>
		/// Interface class handle, used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Runtime class of the wrapped object, taken from class_ref; it is zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this instance: created in the constructor, deleted in
		/// Dispose, and used to resolve both method IDs.
		/// </summary>
		IntPtr class_ref;

		public static global::Firebase.Database.IValueEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.IValueEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor and throws InvalidCastException with the object's real
		/// Java class name when the handle does not implement ValueEventListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.google.firebase.database.ValueEventListener'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, since the field is zeroed afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the object's class as a local reference, keeps a global copy in class_ref, and
		/// frees the local one at once.
		/// </summary>
		public IValueEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.database']/interface[@name='ValueEventListener']"
		static Delegate? cb_onCancelled_Lcom_google_firebase_database_DatabaseError_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate for n_OnCancelled on the first request and caches it
		/// statically for every later one.
		/// </summary>
		static Delegate GetOnCancelled_Lcom_google_firebase_database_DatabaseError_Handler ()
		{
			if (cb_onCancelled_Lcom_google_firebase_database_DatabaseError_ == null)
				cb_onCancelled_Lcom_google_firebase_database_DatabaseError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCancelled_Lcom_google_firebase_database_DatabaseError_);
			return cb_onCancelled_Lcom_google_firebase_database_DatabaseError_;
		}

		/// <summary>
		/// Looks up the managed listener and the error without taking ownership of the caller's
		/// references; a null error reaches OnCancelled as null.
		/// </summary>
		static void n_OnCancelled_Lcom_google_firebase_database_DatabaseError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Firebase.Database.IValueEventListener __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.IValueEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.DatabaseError? error = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelled (error!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first outgoing onCancelled call resolves it against class_ref.
		/// </summary>
		IntPtr id_onCancelled_Lcom_google_firebase_database_DatabaseError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/interface[@name='ValueEventListener']/method[@name='onCancelled' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.DatabaseError']]"
		[global::Android.Runtime.Register ("onCancelled", "(Lcom/google/firebase/database/DatabaseError;)V", "GetOnCancelled_Lcom_google_firebase_database_DatabaseError_Handler")]
		public unsafe void OnCancelled (global::Firebase.Database.DatabaseError? error)
		{
			if (id_onCancelled_Lcom_google_firebase_database_DatabaseError_ == IntPtr.Zero)
				id_onCancelled_Lcom_google_firebase_database_DatabaseError_ = JNIEnv.GetMethodID (class_ref, "onCancelled", "(Lcom/google/firebase/database/DatabaseError;)V");
			// A null error is passed on as a null Java reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onCancelled_Lcom_google_firebase_database_DatabaseError_, __args);
		}

		static Delegate? cb_onDataChange_Lcom_google_firebase_database_DataSnapshot_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate creation, here for onDataChange.
		/// </summary>
		static Delegate GetOnDataChange_Lcom_google_firebase_database_DataSnapshot_Handler ()
		{
			if (cb_onDataChange_Lcom_google_firebase_database_DataSnapshot_ == null)
				cb_onDataChange_Lcom_google_firebase_database_DataSnapshot_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDataChange_Lcom_google_firebase_database_DataSnapshot_);
			return cb_onDataChange_Lcom_google_firebase_database_DataSnapshot_;
		}

		/// <summary>
		/// Wraps the incoming snapshot handle and calls the managed OnDataChange; a null snapshot
		/// handle arrives as null.
		/// </summary>
		static void n_OnDataChange_Lcom_google_firebase_database_DataSnapshot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_snapshot)
		{
			global::Firebase.Database.IValueEventListener __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.IValueEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.DataSnapshot? snapshot = global::Java.Lang.Object.GetObject<global::Firebase.Database.DataSnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			__this.OnDataChange (snapshot!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onDataChange, resolved against class_ref.
		/// </summary>
		IntPtr id_onDataChange_Lcom_google_firebase_database_DataSnapshot_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/interface[@name='ValueEventListener']/method[@name='onDataChange' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.DataSnapshot']]"
		[global::Android.Runtime.Register ("onDataChange", "(Lcom/google/firebase/database/DataSnapshot;)V", "GetOnDataChange_Lcom_google_firebase_database_DataSnapshot_Handler")]
		public unsafe void OnDataChange (global::Firebase.Database.DataSnapshot? snapshot)
		{
			// Looked up only on the first call; later calls reuse the stored ID.
			if (id_onDataChange_Lcom_google_firebase_database_DataSnapshot_ == IntPtr.Zero)
				id_onDataChange_Lcom_google_firebase_database_DataSnapshot_ = JNIEnv.GetMethodID (class_ref, "onDataChange", "(Lcom/google/firebase/database/DataSnapshot;)V");
			JValue* __args = stackalloc JValue [1];
			// Single argument slot; a null snapshot becomes a null Java reference.
			__args [0] = new JValue (snapshot == null ? IntPtr.Zero : ((global::Java.Lang.Object) snapshot).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onDataChange_Lcom_google_firebase_database_DataSnapshot_, __args);
		}
	}
}
