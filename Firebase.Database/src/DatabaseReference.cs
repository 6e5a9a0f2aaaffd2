/*
 * Exposes a Java database-location object to C# by forwarding each member through JNI to the Java
 * method named by a name-and-signature key in one shared peer-member table. Outgoing calls go
 * through _members. Calls from Java into a C# subclass come back through the static n_ methods,
 * reached via the Register attributes and the delegates cached in the cb_ fields. Removes,
 * priority changes, value writes and child updates each come in two shapes: one returns a Play
 * Services Task, which the Async wrappers turn into a .NET Task, and one takes an
 * ICompletionListener and returns nothing. Arguments stay reachable across each call, and
 * temporary local references are deleted afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Android.Gms.Extensions;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']"
	[global::Android.Runtime.Register ("com/google/firebase/database/DatabaseReference", DoNotGenerateAcw=true)]
	public class DatabaseReference : global::Firebase.Database.Query {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference.CompletionListener']"
		[global::Android.Runtime.Register ("com/google/firebase/database/DatabaseReference$CompletionListener", "", "Firebase.Database.DatabaseReference/ICompletionListenerInvoker")]
		public interface ICompletionListener : global::Android.Runtime.IJavaObject {
			/// <summary>
			/// Ties the Java onComplete name and JNI signature to the invoker's connector. When
			/// Java calls onComplete on a listener written in C#, the call reaches n_OnComplete and
			/// from there this method.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "(Lcom/google/firebase/database/DatabaseError;Lcom/google/firebase/database/DatabaseReference;)V", "GetOnComplete_Lcom_google_firebase_database_DatabaseError_Lcom_google_firebase_database_DatabaseReference_Handler:Firebase.Database.DatabaseReference/ICompletionListenerInvoker, Xamarin.Firebase.Database")]
			void OnComplete (global::Firebase.Database.DatabaseError p0, global::Firebase.Database.DatabaseReference p1);
		}

		/// <summary>
		/// Wraps a Java object that implements CompletionListener but has no C# peer, so C# can
		/// hold it as an ICompletionListener. OnComplete forwards back into that Java object. No
		/// Java-side class is generated for this type, because the Java object it wraps already
		/// exists.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/firebase/database/DatabaseReference$CompletionListener", DoNotGenerateAcw=true)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2110", Justification = "<Pending>")]
		internal class ICompletionListenerInvoker : global::Java.Lang.Object, ICompletionListener {

			/// <summary>
			/// Peer-member table for the Java CompletionListener interface. It serves both
			/// JniPeerMembers and the interface class handle used by Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/DatabaseReference$CompletionListener", typeof (ICompletionListenerInvoker));

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object, not to the
			/// interface class. The onComplete method ID is looked up on it. It is owned by this
			/// instance, set in the constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the interface class itself. It is used only for the instance-of check in
			/// Validate, which runs before class_ref exists.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base Java.Lang.Object machinery the interface's table, so member lookups
			/// made through the base resolve against CompletionListener.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Gives the base class the concrete class held in class_ref rather than the interface
			/// class, so any lookups driven by it see the real implementing class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			/// <summary>
			/// The managed type recorded in the table, which is this invoker type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Returns the C# peer for a handle and reuses an existing peer when the runtime
			/// already tracks one. The transfer value decides whether the handle's reference is
			/// taken over or left with the caller.
			/// </summary>
			public static ICompletionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICompletionListener> (handle, transfer);
			}

			/// <summary>
			/// Called inside the base-constructor argument, so the check runs before any wrapper
			/// state exists. A handle whose object does not implement CompletionListener fails with
			/// an InvalidCastException that names the actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.database.DatabaseReference.CompletionListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once, because the field is zeroed
			/// afterwards and a second Dispose finds IntPtr.Zero and skips the delete. The base
			/// then releases the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Handle is already valid here because the base constructor has run with the validated
			/// handle. GetObjectClass yields a local reference, which is promoted to a global one
			/// so the class stays usable across later calls and threads. The local reference is
			/// then freed at once.
			/// </summary>
			public ICompletionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var c = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (c);
				JNIEnv.DeleteLocalRef (c);
			}

			/// <summary>
			/// Delegate for Java-to-C# calls of onComplete. It is built on first request and kept
			/// in a static field, so one instance is shared and stays reachable while Java holds
			/// the registered function.
			/// </summary>
			static Delegate cb_onComplete_Lcom_google_firebase_database_DatabaseError_Lcom_google_firebase_database_DatabaseReference_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on ICompletionListener.OnComplete. The
			/// runtime calls it when registering native methods and receives the delegate that
			/// wraps n_OnComplete. Later calls return the same cached delegate.
			/// </summary>
			static Delegate GetOnComplete_Lcom_google_firebase_database_DatabaseError_Lcom_google_firebase_database_DatabaseReference_Handler ()
			{
				if (cb_onComplete_Lcom_google_firebase_database_DatabaseError_Lcom_google_firebase_database_DatabaseReference_ == null)
					cb_onComplete_Lcom_google_firebase_database_DatabaseError_Lcom_google_firebase_database_DatabaseReference_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnComplete_Lcom_google_firebase_database_DatabaseError_Lcom_google_firebase_database_DatabaseReference_);
				return cb_onComplete_Lcom_google_firebase_database_DatabaseError_Lcom_google_firebase_database_DatabaseReference_;
			}

			/// <summary>
			/// Native entry point that Java calls on a listener implemented in C#. The incoming
			/// handles are local references owned by the JNI frame, so each peer is fetched with
			/// DoNotTransfer. The error or reference comes out null when Java passed null, and both
			/// are forwarded unchanged.
			/// </summary>
			static void n_OnComplete_Lcom_google_firebase_database_DatabaseError_Lcom_google_firebase_database_DatabaseReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error, IntPtr native_reference)
			{
				global::Firebase.Database.DatabaseReference.ICompletionListener __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference.ICompletionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Firebase.Database.DatabaseError? error = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseError> (native_error, JniHandleOwnership.DoNotTransfer);
				global::Firebase.Database.DatabaseReference? reference = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (native_reference, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (error, reference);
			}
#pragma warning restore 0169

			/// <summary>
			/// onComplete method ID, resolved on class_ref the first time OnComplete runs and
			/// reused afterwards. IntPtr.Zero means it has not been resolved yet.
			/// </summary>
			IntPtr id_onComplete_Lcom_google_firebase_database_DatabaseError_Lcom_google_firebase_database_DatabaseReference_;
			/// <summary>
			/// Sends the call back to the wrapped Java object. For example, a null error with a
			/// non-null reference reaches Java as a null first argument and the reference's handle
			/// as the second.
			/// </summary>
			public unsafe void OnComplete (global::Firebase.Database.DatabaseError? error, global::Firebase.Database.DatabaseReference? reference)
			{
				if (id_onComplete_Lcom_google_firebase_database_DatabaseError_Lcom_google_firebase_database_DatabaseReference_ == IntPtr.Zero)
					id_onComplete_Lcom_google_firebase_database_DatabaseError_Lcom_google_firebase_database_DatabaseReference_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/google/firebase/database/DatabaseError;Lcom/google/firebase/database/DatabaseReference;)V");
				// Two argument slots on the stack, in Java parameter order: the error first, then
				// the reference.
				JValue* __args = stackalloc JValue [2];
				// A null C# argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				__args [1] = new JValue ((reference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reference).Handle);
				// Calls the method on the wrapped object's own handle, so the Java
				// implementation's onComplete runs with the two arguments above.
				JNIEnv.CallVoidMethod (/* this */ Handle, id_onComplete_Lcom_google_firebase_database_DatabaseError_Lcom_google_firebase_database_DatabaseReference_, __args);
			}
		}

		/// <summary>
		/// Peer-member table for the Java DatabaseReference class. Every outgoing call below finds
		/// its Java method here by its __id key, which joins the Java name and JNI signature with a
		/// dot.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/DatabaseReference", typeof (global::Firebase.Database.DatabaseReference));

		/// <summary>
		/// Hides the inherited Query class_ref with the handle of the DatabaseReference class
		/// itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table, so base-class machinery works with DatabaseReference rather
		/// than Query when handling this object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, pairs the Java DatabaseReference class with this C# type,
		/// both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether this wrapper
		/// takes over javaReference or leaves it with the caller. Within this file, new instances
		/// come back from Root, Parent, Child and Push.
		/// </summary>
		protected DatabaseReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java calling getDatabase on a C# subclass that overrides Database.
		/// It is created on the first request to GetGetDatabaseHandler.
		/// </summary>
		static Delegate? cb_getDatabase;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the Database getter. The runtime asks it
		/// for the delegate when registering an override.
		/// </summary>
		static Delegate GetGetDatabaseHandler ()
		{
			if (cb_getDatabase is null)
				cb_getDatabase = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabase);
			return cb_getDatabase;
		}

		/// <summary>
		/// Gets the C# peer for the Java receiver without taking ownership and reads the possibly
		/// overridden Database property. It returns a new local reference, which Java takes from
		/// the native call.
		/// </summary>
		static IntPtr n_GetDatabase (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Database);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='getDatabase' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.FirebaseDatabase Database {
			// Registers the getter under its Java name, JNI signature and connector, linking Java
			// getDatabase calls on C# subclasses to n_GetDatabase.
			[global::Android.Runtime.Register ("getDatabase", "()Lcom/google/firebase/database/FirebaseDatabase;", "GetGetDatabaseHandler")]
			get {
				const string __id = "getDatabase.()Lcom/google/firebase/database/FirebaseDatabase;";
				try {
					// No Java arguments, so null stands in for the argument block. The result
					// comes back as a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands that local reference to the returned wrapper, so it
					// is not deleted here. The null-forgiving operator treats the result as never
					// null.
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calling getKey on a C# subclass. It is built once by
		/// GetGetKeyHandler.
		/// </summary>
		static Delegate? cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey is null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKey);
			return cb_getKey;
		}

		/// <summary>
		/// Reads the possibly overridden Key of the C# peer for the Java receiver.
		/// </summary>
		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a java.lang.String, so the C# string becomes a new local Java string
			// for the return.
			return JNIEnv.NewString (__this.Key);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='getKey' and count(parameter)=0]"
		public virtual unsafe string? Key {
			[global::Android.Runtime.Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
			get {
				const string __id = "getKey.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to C# and frees its local reference
					// through TransferLocalRef. A null Java result yields null, matching the
					// nullable property type.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calling getParent on a C# subclass.
		/// </summary>
		static Delegate? cb_getParent;
#pragma warning disable 0169
		static Delegate GetGetParentHandler ()
		{
			if (cb_getParent is null)
				cb_getParent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParent);
			return cb_getParent;
		}

		/// <summary>
		/// Returns the peer's Parent as a new local reference. A null Parent becomes a zero handle,
		/// which Java sees as null.
		/// </summary>
		static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Parent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='getParent' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.DatabaseReference? Parent {
			[global::Android.Runtime.Register ("getParent", "()Lcom/google/firebase/database/DatabaseReference;", "GetGetParentHandler")]
			get {
				const string __id = "getParent.()Lcom/google/firebase/database/DatabaseReference;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Unlike Root, this has no null-forgiving operator, so a null Java result
					// comes back as a null reference.
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calling getRoot on a C# subclass.
		/// </summary>
		static Delegate? cb_getRoot;
#pragma warning disable 0169
		static Delegate GetGetRootHandler ()
		{
			if (cb_getRoot is null)
				cb_getRoot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoot);
			return cb_getRoot;
		}

		/// <summary>
		/// Reads the possibly overridden Root of the C# peer and returns it to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetRoot (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Root);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='getRoot' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.DatabaseReference Root {
			[global::Android.Runtime.Register ("getRoot", "()Lcom/google/firebase/database/DatabaseReference;", "GetGetRootHandler")]
			get {
				const string __id = "getRoot.()Lcom/google/firebase/database/DatabaseReference;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned wrapper takes the local reference, and the result is treated as
					// non-null.
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calling child with one string on a C# subclass.
		/// </summary>
		static Delegate? cb_child_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetChild_Ljava_lang_String_Handler ()
		{
			if (cb_child_Ljava_lang_String_ is null)
				cb_child_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Child_Ljava_lang_String_);
			return cb_child_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java path to a C# string without taking its reference, calls the possibly
		/// overridden Child, and returns the result's handle as a new local reference.
		/// </summary>
		static IntPtr n_Child_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathString)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathString = JNIEnv.GetString (native_pathString, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Child (pathString));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='child' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("child", "(Ljava/lang/String;)Lcom/google/firebase/database/DatabaseReference;", "GetChild_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.DatabaseReference Child (string? pathString)
		{
			const string __id = "child.(Ljava/lang/String;)Lcom/google/firebase/database/DatabaseReference;";
			// The path must reach Java as a Java string. This local reference belongs to this
			// method and is deleted in finally, including when the Java call throws.
			IntPtr native_pathString = JNIEnv.NewString (pathString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathString);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// For a path such as "scores/top", the string goes into slot 0, and the returned
				// Java object becomes a new DatabaseReference wrapper that owns the result
				// reference. The temporary string is then deleted.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_pathString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='goOffline' and count(parameter)=0]"
		[global::Android.Runtime.Register ("goOffline", "()V", "")]
		public static unsafe void GoOffline ()
		{
			// A static Java method whose Register attribute has an empty connector. No n_ callback
			// exists for it, and it is invoked on the class through the static table rather than
			// on an instance.
			const string __id = "goOffline.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='goOnline' and count(parameter)=0]"
		[global::Android.Runtime.Register ("goOnline", "()V", "")]
		public static unsafe void GoOnline ()
		{
			// Same form as GoOffline: a static, argument-free call with no connector.
			const string __id = "goOnline.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Cached delegate for Java calling onDisconnect on a C# subclass.
		/// </summary>
		static Delegate? cb_onDisconnect;
#pragma warning disable 0169
		static Delegate GetOnDisconnectHandler ()
		{
			if (cb_onDisconnect is null)
				cb_onDisconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnDisconnect);
			return cb_onDisconnect;
		}

		/// <summary>
		/// Returns the peer's OnDisconnect result to Java as a new local reference.
		/// </summary>
		static IntPtr n_OnDisconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnDisconnect ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='onDisconnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDisconnect", "()Lcom/google/firebase/database/OnDisconnect;", "GetOnDisconnectHandler")]
		public virtual unsafe global::Firebase.Database.OnDisconnect OnDisconnect ()
		{
			const string __id = "onDisconnect.()Lcom/google/firebase/database/OnDisconnect;";
			try {
				// The Java method returns a new object, which is wrapped below with ownership of
				// its local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.OnDisconnect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calling push on a C# subclass.
		/// </summary>
		static Delegate? cb_push;
#pragma warning disable 0169
		static Delegate GetPushHandler ()
		{
			if (cb_push is null)
				cb_push = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Push);
			return cb_push;
		}

		/// <summary>
		/// Calls the possibly overridden Push on the peer and returns its handle as a local
		/// reference.
		/// </summary>
		static IntPtr n_Push (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Push ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='push' and count(parameter)=0]"
		[global::Android.Runtime.Register ("push", "()Lcom/google/firebase/database/DatabaseReference;", "GetPushHandler")]
		public virtual unsafe global::Firebase.Database.DatabaseReference Push ()
		{
			const string __id = "push.()Lcom/google/firebase/database/DatabaseReference;";
			try {
				// Each call asks Java for a new child reference, wrapped here with ownership of
				// the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calling the Task-returning removeValue on a C# subclass.
		/// </summary>
		static Delegate? cb_removeValue;
#pragma warning disable 0169
		static Delegate GetRemoveValueHandler ()
		{
			if (cb_removeValue is null)
				cb_removeValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RemoveValue);
			return cb_removeValue;
		}

		/// <summary>
		/// Runs the peer's RemoveValue and returns the resulting Task to Java as a local reference.
		/// </summary>
		static IntPtr n_RemoveValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RemoveValue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='removeValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeValue", "()Lcom/google/android/gms/tasks/Task;", "GetRemoveValueHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task RemoveValue ()
		{
			const string __id = "removeValue.()Lcom/google/android/gms/tasks/Task;";
			try {
				// The Java call returns a Play Services Task right away. The outcome of the
				// removal is reported through that Task, not by this call returning.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Turns the Task from RemoveValue into an awaitable .NET Task through the AsAsync
		/// extension, so awaiting it waits for the Java Task to finish.
		/// </summary>
		public global::System.Threading.Tasks.Task RemoveValueAsync() =>
			RemoveValue()
				.AsAsync();
	

		/// <summary>
		/// Cached delegate for Java calling the listener overload of removeValue on a C# subclass.
		/// </summary>
		static Delegate? cb_removeValue_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetRemoveValue_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler ()
		{
			if (cb_removeValue_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ is null)
				cb_removeValue_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveValue_Lcom_google_firebase_database_DatabaseReference_CompletionListener_);
			return cb_removeValue_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
		}

		/// <summary>
		/// The listener handle may be zero, in which case GetObject yields null and that null is
		/// passed on to the C# override.
		/// </summary>
		static void n_RemoveValue_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.DatabaseReference.ICompletionListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference.ICompletionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveValue (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='removeValue' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.DatabaseReference.CompletionListener']]"
		[global::Android.Runtime.Register ("removeValue", "(Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V", "GetRemoveValue_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler")]
		public virtual unsafe void RemoveValue (global::Firebase.Database.DatabaseReference.ICompletionListener? listener)
		{
			const string __id = "removeValue.(Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener goes to Java as a zero handle, that is, a Java null. This
				// overload returns nothing, so the listener is the only way it reports completion.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's C# peer reachable until the Java call has returned, so its
				// handle cannot be released mid-call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling the one-argument runTransaction on a C# subclass.
		/// </summary>
		static Delegate? cb_runTransaction_Lcom_google_firebase_database_Transaction_Handler_;
#pragma warning disable 0169
		static Delegate GetRunTransaction_Lcom_google_firebase_database_Transaction_Handler_Handler ()
		{
			if (cb_runTransaction_Lcom_google_firebase_database_Transaction_Handler_ is null)
				cb_runTransaction_Lcom_google_firebase_database_Transaction_Handler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RunTransaction_Lcom_google_firebase_database_Transaction_Handler_);
			return cb_runTransaction_Lcom_google_firebase_database_Transaction_Handler_;
		}

		/// <summary>
		/// Wraps the Java transaction handler without taking its reference and forwards it,
		/// possibly null, to the overridable C# method.
		/// </summary>
		static void n_RunTransaction_Lcom_google_firebase_database_Transaction_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Transaction.IHandler? handler = global::Java.Lang.Object.GetObject<global::Firebase.Database.Transaction.IHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.RunTransaction (handler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='runTransaction' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.Transaction.Handler']]"
		[global::Android.Runtime.Register ("runTransaction", "(Lcom/google/firebase/database/Transaction$Handler;)V", "GetRunTransaction_Lcom_google_firebase_database_Transaction_Handler_Handler")]
		public virtual unsafe void RunTransaction (global::Firebase.Database.Transaction.IHandler? handler)
		{
			const string __id = "runTransaction.(Lcom/google/firebase/database/Transaction$Handler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handler's handle fills the only slot, and a null handler is sent as a Java
				// null. The method returns nothing, so no Task or Async wrapper exists for
				// transactions.
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the handler's peer alive across the Java call.
				GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling the runTransaction overload that also takes a boolean.
		/// </summary>
		static Delegate? cb_runTransaction_Lcom_google_firebase_database_Transaction_Handler_Z;
#pragma warning disable 0169
		static Delegate GetRunTransaction_Lcom_google_firebase_database_Transaction_Handler_ZHandler ()
		{
			if (cb_runTransaction_Lcom_google_firebase_database_Transaction_Handler_Z is null)
				cb_runTransaction_Lcom_google_firebase_database_Transaction_Handler_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_RunTransaction_Lcom_google_firebase_database_Transaction_Handler_Z);
			return cb_runTransaction_Lcom_google_firebase_database_Transaction_Handler_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value with no reference to manage, so only the handler is
		/// converted to a peer.
		/// </summary>
		static void n_RunTransaction_Lcom_google_firebase_database_Transaction_Handler_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_handler, bool fireLocalEvents)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Transaction.IHandler? handler = global::Java.Lang.Object.GetObject<global::Firebase.Database.Transaction.IHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.RunTransaction (handler, fireLocalEvents);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='runTransaction' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.Transaction.Handler'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("runTransaction", "(Lcom/google/firebase/database/Transaction$Handler;Z)V", "GetRunTransaction_Lcom_google_firebase_database_Transaction_Handler_ZHandler")]
		public virtual unsafe void RunTransaction (global::Firebase.Database.Transaction.IHandler? handler, bool fireLocalEvents)
		{
			const string __id = "runTransaction.(Lcom/google/firebase/database/Transaction$Handler;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				// The flag goes into the second slot by value. It needs no reference or KeepAlive,
				// unlike the handler in slot 0.
				__args [1] = new JniArgumentValue (fireLocalEvents);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling the Task-returning setPriority on a C# subclass.
		/// </summary>
		static Delegate? cb_setPriority_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetPriority_Ljava_lang_Object_Handler ()
		{
			if (cb_setPriority_Ljava_lang_Object_ is null)
				cb_setPriority_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPriority_Ljava_lang_Object_);
			return cb_setPriority_Ljava_lang_Object_;
		}

		/// <summary>
		/// Priority arrives as a general Java object and is wrapped as Java.Lang.Object without
		/// narrowing its type. The resulting Task goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_SetPriority_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priority)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? priority = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_priority, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPriority (priority));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setPriority", "(Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;", "GetSetPriority_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task SetPriority (global::Java.Lang.Object? priority)
		{
			const string __id = "setPriority.(Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any Java.Lang.Object is passed through by handle, and null becomes a Java null.
				__args [0] = new JniArgumentValue ((priority == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priority).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The priority's peer stays reachable until the Java call returns.
				GC.KeepAlive (priority);
			}
		}

		/// <summary>
		/// Awaitable form of SetPriority. It wraps the same Play Services Task through AsAsync.
		/// </summary>
		public global::System.Threading.Tasks.Task SetPriorityAsync(global::Java.Lang.Object? priority) =>
			SetPriority(priority)
				.AsAsync();
		

		/// <summary>
		/// Cached delegate for Java calling setPriority with a completion listener on a C#
		/// subclass.
		/// </summary>
		static Delegate? cb_setPriority_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetSetPriority_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler ()
		{
			if (cb_setPriority_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ is null)
				cb_setPriority_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetPriority_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_);
			return cb_setPriority_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
		}

		/// <summary>
		/// Converts both the priority and the listener to peers without taking their references,
		/// and either may come out null.
		/// </summary>
		static void n_SetPriority_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priority, IntPtr native_listener)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? priority = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_priority, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.DatabaseReference.ICompletionListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference.ICompletionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetPriority (priority, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='setPriority' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.google.firebase.database.DatabaseReference.CompletionListener']]"
		[global::Android.Runtime.Register ("setPriority", "(Ljava/lang/Object;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V", "GetSetPriority_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler")]
		public virtual unsafe void SetPriority (global::Java.Lang.Object? priority, global::Firebase.Database.DatabaseReference.ICompletionListener? listener)
		{
			const string __id = "setPriority.(Ljava/lang/Object;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Priority fills slot 0 and the listener fills slot 1, and each null is sent as a
				// zero handle.
				__args [0] = new JniArgumentValue ((priority == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priority).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both objects passed by handle are kept alive until the call has returned.
				GC.KeepAlive (priority);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling the one-argument setValue on a C# subclass.
		/// </summary>
		static Delegate? cb_setValue_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_ is null)
				cb_setValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetValue_Ljava_lang_Object_);
			return cb_setValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the Java value without taking ownership, calls the possibly overridden SetValue,
		/// and returns the Task as a local reference.
		/// </summary>
		static IntPtr n_SetValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetValue (value));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setValue", "(Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;", "GetSetValue_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task SetValue (global::Java.Lang.Object? value)
		{
			const string __id = "setValue.(Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value travels as a Java object handle, and a null value is sent as a Java
				// null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The value's peer stays reachable until Java has received it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Awaitable form of the one-argument SetValue, converted through AsAsync.
		/// </summary>
		public global::System.Threading.Tasks.Task SetValueAsync(global::Java.Lang.Object? value) =>
			SetValue(value)
				.AsAsync();
		

		/// <summary>
		/// Cached delegate for Java calling setValue with a completion listener on a C# subclass.
		/// </summary>
		static Delegate? cb_setValue_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ is null)
				cb_setValue_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetValue_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_);
			return cb_setValue_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
		}

		/// <summary>
		/// The value and the listener are converted to peers without ownership and forwarded in the
		/// same order.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_listener)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.DatabaseReference.ICompletionListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference.ICompletionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (value, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.google.firebase.database.DatabaseReference.CompletionListener']]"
		[global::Android.Runtime.Register ("setValue", "(Ljava/lang/Object;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V", "GetSetValue_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler")]
		public virtual unsafe void SetValue (global::Java.Lang.Object? value, global::Firebase.Database.DatabaseReference.ICompletionListener? listener)
		{
			const string __id = "setValue.(Ljava/lang/Object;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// This overload returns nothing, so completion is reported only through the
				// listener in slot 1.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both the value and the listener are kept alive across the call.
				GC.KeepAlive (value);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling setValue with a value and a priority on a C# subclass.
		/// </summary>
		static Delegate? cb_setValue_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_Ljava_lang_Object_ is null)
				cb_setValue_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetValue_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_setValue_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both arguments arrive as general Java objects and are wrapped as Java.Lang.Object,
		/// keeping their order: value, then priority.
		/// </summary>
		static IntPtr n_SetValue_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_priority)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? priority = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_priority, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetValue (value, priority));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setValue", "(Ljava/lang/Object;Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;", "GetSetValue_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task SetValue (global::Java.Lang.Object? value, global::Java.Lang.Object? priority)
		{
			const string __id = "setValue.(Ljava/lang/Object;Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The priority goes in slot 1 after the value. Swapping the two would send the
				// priority as the stored value.
				__args [1] = new JniArgumentValue ((priority == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priority).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Each handle passed in is kept alive until the Java call has returned.
				GC.KeepAlive (value);
				GC.KeepAlive (priority);
			}
		}

		/// <summary>
		/// Awaitable form of SetValue with a priority. It awaits the Task from the two-argument
		/// overload.
		/// </summary>
		public global::System.Threading.Tasks.Task SetValueAsync(global::Java.Lang.Object? value, global::Java.Lang.Object? priority) =>
			SetValue(value, priority)
				.AsAsync();
		

		/// <summary>
		/// Cached delegate for Java calling the three-argument setValue on a C# subclass.
		/// </summary>
		static Delegate? cb_setValue_Ljava_lang_Object_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_Object_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ is null)
				cb_setValue_Ljava_lang_Object_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetValue_Ljava_lang_Object_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_);
			return cb_setValue_Ljava_lang_Object_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
		}

		/// <summary>
		/// All three handles are converted without ownership, so any of them may be null, and they
		/// are forwarded in Java parameter order.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_priority, IntPtr native_listener)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? priority = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_priority, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.DatabaseReference.ICompletionListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference.ICompletionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (value, priority, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='setValue' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.google.firebase.database.DatabaseReference.CompletionListener']]"
		[global::Android.Runtime.Register ("setValue", "(Ljava/lang/Object;Ljava/lang/Object;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V", "GetSetValue_Ljava_lang_Object_Ljava_lang_Object_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler")]
		public virtual unsafe void SetValue (global::Java.Lang.Object? value, global::Java.Lang.Object? priority, global::Firebase.Database.DatabaseReference.ICompletionListener? listener)
		{
			const string __id = "setValue.(Ljava/lang/Object;Ljava/lang/Object;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V";
			try {
				// Three slots in Java order: value, priority, then listener.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue ((priority == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priority).Handle);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Every object passed by handle is held until the call returns.
				GC.KeepAlive (value);
				GC.KeepAlive (priority);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling the Task-returning updateChildren on a C# subclass.
		/// </summary>
		static Delegate? cb_updateChildren_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetUpdateChildren_Ljava_util_Map_Handler ()
		{
			if (cb_updateChildren_Ljava_util_Map_ is null)
				cb_updateChildren_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UpdateChildren_Ljava_util_Map_);
			return cb_updateChildren_Ljava_util_Map_;
		}

		static IntPtr n_UpdateChildren_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_update)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java map as a C# dictionary with string keys and Java object
			// values, without taking over its reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? update = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_update, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateChildren (update));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='updateChildren' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("updateChildren", "(Ljava/util/Map;)Lcom/google/android/gms/tasks/Task;", "GetUpdateChildren_Ljava_util_Map_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task UpdateChildren (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? update)
		{
			const string __id = "updateChildren.(Ljava/util/Map;)Lcom/google/android/gms/tasks/Task;";
			// Produces a local reference to a Java map for the dictionary. This method owns that
			// reference and deletes it in finally, after the call.
			IntPtr native_update = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (update);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_update);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns immediately with a Task. The updates are applied by Java, and the map
				// reference is no longer needed once the call returns.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_update);
				// Keeps the dictionary reachable until the call and the cleanup have finished.
				GC.KeepAlive (update);
			}
		}

		/// <summary>
		/// Awaitable form of UpdateChildren. It awaits the same Java Task through AsAsync.
		/// </summary>
		public global::System.Threading.Tasks.Task UpdateChildrenAsync(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? update) =>
			UpdateChildren(update)
				.AsAsync();
		

		/// <summary>
		/// Cached delegate for Java calling updateChildren with a completion listener on a C#
		/// subclass.
		/// </summary>
		static Delegate? cb_updateChildren_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetUpdateChildren_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler ()
		{
			if (cb_updateChildren_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ is null)
				cb_updateChildren_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateChildren_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_);
			return cb_updateChildren_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
		}

		/// <summary>
		/// Converts the map and the listener to C# forms without taking their references, and
		/// forwards both to the overridable method.
		/// </summary>
		static void n_UpdateChildren_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_update, IntPtr native_listener)
		{
			global::Firebase.Database.DatabaseReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? update = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_update, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.DatabaseReference.ICompletionListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference.ICompletionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.UpdateChildren (update, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseReference']/method[@name='updateChildren' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.google.firebase.database.DatabaseReference.CompletionListener']]"
		[global::Android.Runtime.Register ("updateChildren", "(Ljava/util/Map;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V", "GetUpdateChildren_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler")]
		public virtual unsafe void UpdateChildren (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? update, global::Firebase.Database.DatabaseReference.ICompletionListener? listener)
		{
			const string __id = "updateChildren.(Ljava/util/Map;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V";
			// The same map conversion as in the Task overload. The local reference is owned here
			// and deleted in finally.
			IntPtr native_update = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (update);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_update);
				// The listener goes in slot 1, and a null listener is sent as a Java null.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The map's local reference is freed first, and then both C# arguments are kept
				// alive to this point, past the Java call.
				JNIEnv.DeleteLocalRef (native_update);
				GC.KeepAlive (update);
				GC.KeepAlive (listener);
			}
		}
		
	}
}
