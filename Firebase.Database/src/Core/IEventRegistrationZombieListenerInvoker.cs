/*
 * Wraps a Java object that implements the dead-listener interface so managed code can call it, and
 * also routes Java calls back to managed implementations. The constructor checks the handle's
 * type, then holds the object's runtime class as a global reference. Method lookups and
 * ThresholdClass use that reference until Dispose frees it. OnZombied resolves the Java method ID
 * once per instance and passes the registration's handle. n_OnZombied goes the other way: it finds
 * the managed peer and calls its OnZombied.
 */
using System;
using Android.Runtime;

namespace Firebase.Database.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.database.core']/interface[@name='EventRegistrationZombieListener']"
	[global::Android.Runtime.Register ("com/google/firebase/database/core/EventRegistrationZombieListener", DoNotGenerateAcw=true)]
	internal class IEventRegistrationZombieListenerInvoker : global::Java.Lang.Object, global::Firebase.Database.Core.IEventRegistrationZombieListener {
		/// <summary>
		/// Binds this wrapper to the Java interface type; java_class_ref and ThresholdType both
		/// come from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/database/core/EventRegistrationZombieListener", typeof (IEventRegistrationZombieListenerInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Firebase.Database.Core.IEventRegistrationZombieListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.IEventRegistrationZombieListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of the wrong Java type throws
			// InvalidCastException before the wrapper takes ownership of it.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.database.core.EventRegistrationZombieListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is released and then zeroed, so a second Dispose does not
			// delete it again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventRegistrationZombieListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one that
			// outlives this call, and the local one is deleted at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onZombied_Lcom_google_firebase_database_core_EventRegistration_;
		static Delegate GetOnZombied_Lcom_google_firebase_database_core_EventRegistration_Handler ()
		{
			// Built on first request and cached in the static field, so later requests reuse the
			// same delegate.
			if (cb_onZombied_Lcom_google_firebase_database_core_EventRegistration_ == null)
				cb_onZombied_Lcom_google_firebase_database_core_EventRegistration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnZombied_Lcom_google_firebase_database_core_EventRegistration_);
			return cb_onZombied_Lcom_google_firebase_database_core_EventRegistration_;
		}

		static void n_OnZombied_Lcom_google_firebase_database_core_EventRegistration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the Java side keeps ownership of both references
			// passed in.
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.IEventRegistrationZombieListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.EventRegistration> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnZombied (p0);
		}

		IntPtr id_onZombied_Lcom_google_firebase_database_core_EventRegistration_;
		public unsafe void OnZombied (global::Firebase.Database.Core.EventRegistration p0)
		{
			if (id_onZombied_Lcom_google_firebase_database_core_EventRegistration_ == IntPtr.Zero)
				id_onZombied_Lcom_google_firebase_database_core_EventRegistration_ = JNIEnv.GetMethodID (class_ref, "onZombied", "(Lcom/google/firebase/database/core/EventRegistration;)V");
			JValue* __args = stackalloc JValue [1];
			// A null registration is sent to Java as a null reference.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onZombied_Lcom_google_firebase_database_core_EventRegistration_, __args);
		}

	}
}
