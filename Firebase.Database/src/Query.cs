/*
 * Wraps the Java Query class of the Android realtime database library as a managed type, so C#
 * code can chain ordering, range, equality and limit filters, fetch data once, keep a location
 * synced, and add or remove value and child listeners. Each public member packs its arguments into
 * a JNI argument array and calls the Java method named by a "name.signature" string through the
 * shared static _members table. Any returned Java reference is then wrapped as a managed object.
 * Filter and ordering calls return whatever Query Java hands back, and the managed side keeps no
 * query state of its own. The static n_ methods run the other way: when Java invokes one of these
 * methods on a managed subclass, they find the managed instance and forward to the virtual member,
 * and the Get...Handler methods build and cache the delegates the runtime registers for them.
 * Strings and field values cross the boundary as local references, and each one is deleted in a
 * finally block.
 */
using System;
using Android.Runtime;
using System.Diagnostics.CodeAnalysis;
using Android.Gms.Tasks;
using Firebase.Database.Core.View;
using Firebase.Database.Core;
using Java.Interop;

namespace Firebase.Database {

	/// <summary>
	/// Ties this managed type to the existing Java class of that name. DoNotGenerateAcw stops a new
	/// Java wrapper class being produced for Query itself, while managed subclasses still get one
	/// whose overridden methods reach the n_ callbacks below.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/firebase/database/Query", DoNotGenerateAcw=true)]
	public class Query : global::Java.Lang.Object {

		/// <java-name>params</java-name>
		[Register ("params")]
		protected Firebase.Database.Core.View.QueryParams Params {
			// Reads the Java field named params through the field lookup in _members. The read
			// yields a local reference, and TransferLocalRef lets GetObject wrap it and release
			// it, so repeated reads do not pile up JNI local references.
			get { return global::Java.Lang.Object.GetObject<Firebase.Database.Core.View.QueryParams> (_members.InstanceFields.GetObjectValue ("params.Lcom/google/firebase/database/core/view/QueryParams;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
                // Turns the managed value into a fresh local reference, which is zero for null, so
                // it can be stored into the Java field; the Java field then keeps the object
                // reachable by itself.
                nint native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
					// The field key uses the same "name.signature" form as the method ids below,
					// here the field name followed by its JNI type.
					_members.InstanceFields.SetValue ("params.Lcom/google/firebase/database/core/view/QueryParams;", this, new JniObjectReference (native_value)); 
				}
                finally {
                    // Runs even if the store throws. Without this deletion each set would leave a
                    // local reference on the current thread's JNI frame, which has limited
                    // capacity.
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
			}
		}

		/// <summary>
		/// Raw JNI class handle for the Java Query class. It is owned by _members, so callers only
		/// borrow it and must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table, so methods and
		/// fields are resolved against the Java Query class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the Java class handle that base-class invocation logic compares against when
		/// deciding how to call into Java for this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is typeof(Query); objects whose runtime
		/// type differs from it are treated as managed subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java Query. transfer says whether the wrapper
		/// takes over javaReference or must leave the caller's reference alone (DoNotTransfer).
		/// </summary>
		protected Query (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the getPath callback delegate; it stays null until the runtime first asks for it.
		/// </summary>
		static Delegate? cb_getPath;
		/// <summary>
		/// Named in the Register attribute on Path. The runtime calls it when registering native
		/// methods for a Java subclass, and the delegate is created on the first call and reused
		/// after that.
		/// </summary>
		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPath);
			return cb_getPath;
		}

		/// <summary>
		/// Entry point when Java calls getPath on an object whose class is a managed subclass of
		/// Query. It maps native__this back to its managed peer and returns the result as a new
		/// local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI caller; the
			// trailing ! only silences the nullable warning.
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle yields zero for a null result, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Path);
		}

		/// <summary>
		/// <para>Getter.</para>
		/// </summary>
		/// <java-name>getPath</java-name>
		public virtual unsafe global::Firebase.Database.Core.Path Path {
			// Links the getter to Java's getPath, which takes no arguments and returns a Path, and
			// names GetGetPathHandler as the source of the callback for subclasses.
			[Register ("getPath", "()Lcom/google/firebase/database/core/Path;", "GetGetPathHandler")]
			get {
				// Key format is the method name, a dot, then the JNI signature. _members resolves
				// it to a Java method id, so the text must match the Java method exactly or the
				// lookup fails at runtime.
				const string __id = "getPath.()Lcom/google/firebase/database/core/Path;";
				// With a null argument pointer this calls getPath. When this object is exactly a
				// Query it dispatches virtually; for a managed subclass it calls the Java Query
				// implementation non-virtually, so an override that calls base.Path does not loop
				// back through n_GetPath.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Lazily built callback for getRef, following the same caching as the getPath delegate.
		/// </summary>
		static Delegate? cb_getRef;
		static Delegate GetGetRefHandler ()
		{
			if (cb_getRef == null)
				cb_getRef = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRef);
			return cb_getRef;
		}

		/// <summary>
		/// Bridges Java's getRef on a managed subclass to the virtual Ref property, so Java
		/// observes whatever a managed override returns.
		/// </summary>
		static IntPtr n_GetRef (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Ref);
		}

		/// <summary>
		/// <para>Getter.</para>
		/// </summary>
		/// <java-name>getRef</java-name>
		public virtual unsafe global::Firebase.Database.DatabaseReference Ref {
			[Register ("getRef", "()Lcom/google/firebase/database/DatabaseReference;", "GetGetRefHandler")]
			get {
				const string __id = "getRef.()Lcom/google/firebase/database/DatabaseReference;";
				// GetObject reuses a registered managed peer when the returned Java object already
				// has one, and otherwise creates a DatabaseReference wrapper; the local reference
				// is released either way.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback cache for getRepo, created on first request.
		/// </summary>
		static Delegate? cb_getRepo;
		static Delegate GetGetRepoHandler ()
		{
			if (cb_getRepo == null)
				cb_getRepo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRepo);
			return cb_getRepo;
		}

		/// <summary>
		/// Forwards Java's getRepo call on a managed subclass to the virtual Repo property and
		/// hands the result back as a local reference.
		/// </summary>
		static IntPtr n_GetRepo (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Repo);
		}

		/// <summary>
		/// <para>Getter.</para>
		/// </summary>
		/// <java-name>getRepo</java-name>
		public virtual unsafe global::Firebase.Database.Core.Repo Repo {
			[Register ("getRepo", "()Lcom/google/firebase/database/core/Repo;", "GetGetRepoHandler")]
			get {
				const string __id = "getRepo.()Lcom/google/firebase/database/core/Repo;";
				// Same shape as Path: no arguments, and one object result wrapped as Repo with its
				// local reference released.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback cache for getSpec.
		/// </summary>
		static Delegate? cb_getSpec;
		static Delegate GetGetSpecHandler ()
		{
			if (cb_getSpec == null)
				cb_getSpec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpec);
			return cb_getSpec;
		}

		/// <summary>
		/// Bridges getSpec for managed subclasses; a null managed result reaches Java as null.
		/// </summary>
		static IntPtr n_GetSpec (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Spec);
		}

		/// <java-name>getSpec</java-name>
		public virtual unsafe global::Firebase.Database.Core.View.QuerySpec Spec {
			[Register ("getSpec", "()Lcom/google/firebase/database/core/view/QuerySpec;", "GetGetSpecHandler")]
			get {
				const string __id = "getSpec.()Lcom/google/firebase/database/core/view/QuerySpec;";
				// Resolves Java's getSpec, wraps the QuerySpec it returns, and releases the local
				// reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QuerySpec> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the child-listener callback; it stays null unless a Java subclass
		/// registration asks for it.
		/// </summary>
		static Delegate? cb_addChildEventListener_Lcom_google_firebase_database_ChildEventListener_;
		static Delegate GetAddChildEventListener_Lcom_google_firebase_database_ChildEventListener_Handler ()
		{
			if (cb_addChildEventListener_Lcom_google_firebase_database_ChildEventListener_ == null)
				cb_addChildEventListener_Lcom_google_firebase_database_ChildEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddChildEventListener_Lcom_google_firebase_database_ChildEventListener_);
			return cb_addChildEventListener_Lcom_google_firebase_database_ChildEventListener_;
		}

		/// <summary>
		/// Runs when Java calls addChildEventListener on a managed subclass. Both the receiver and
		/// the listener are borrowed references (DoNotTransfer), and the listener may arrive as
		/// null.
		/// </summary>
		static IntPtr n_AddChildEventListener_Lcom_google_firebase_database_ChildEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns null for a zero listener handle, and otherwise returns the
			// existing managed peer or creates an interface wrapper around the Java listener.
			global::Firebase.Database.IChildEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Database.IChildEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// The listener Java gets back is a new local reference to whatever the managed method
			// returned.
			return JNIEnv.ToLocalJniHandle (__this.AddChildEventListener (listener));
		}

		/// <summary>
		/// <para>Attach a listener to listen for child-based events.</para>
		/// </summary>
		/// <returns>
		/// <para>The listener.</para>
		/// </returns>
		/// <java-name>addChildEventListener</java-name>
		[Register ("addChildEventListener", "(Lcom/google/firebase/database/ChildEventListener;)Lcom/google/firebase/database/ChildEventListener;", "GetAddChildEventListener_Lcom_google_firebase_database_ChildEventListener_Handler")]
		public virtual unsafe global::Firebase.Database.IChildEventListener? AddChildEventListener (global::Firebase.Database.IChildEventListener? listener)
		{
			// This signature both takes and returns a ChildEventListener, matching the Java method
			// exactly.
			const string __id = "addChildEventListener.(Lcom/google/firebase/database/ChildEventListener;)Lcom/google/firebase/database/ChildEventListener;";
			// The try exists only for its finally: the listener must stay reachable until Java has
			// finished with its handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a zero handle. Otherwise the cast requires the
				// listener to derive from Java.Lang.Object, so a plain C# class implementing the
				// interface throws InvalidCastException here, before any Java call is made.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Dispatches as the getters do. An exception raised on the Java side surfaces as a
				// managed exception from this call and skips the wrapping below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// If Java returns the listener it was given, GetObject maps the reference back to
				// that same managed instance rather than creating a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.IChildEventListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without KeepAlive the listener could be collected after its Handle was read but
				// before the JNI call returned.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cache for the single-value listener callback.
		/// </summary>
		static Delegate? cb_addListenerForSingleValueEvent_Lcom_google_firebase_database_ValueEventListener_;
		static Delegate GetAddListenerForSingleValueEvent_Lcom_google_firebase_database_ValueEventListener_Handler ()
		{
			if (cb_addListenerForSingleValueEvent_Lcom_google_firebase_database_ValueEventListener_ == null)
				cb_addListenerForSingleValueEvent_Lcom_google_firebase_database_ValueEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListenerForSingleValueEvent_Lcom_google_firebase_database_ValueEventListener_);
			return cb_addListenerForSingleValueEvent_Lcom_google_firebase_database_ValueEventListener_;
		}

		/// <summary>
		/// Void bridge: when Java calls addListenerForSingleValueEvent on a managed subclass, the
		/// managed override runs with the converted listener and nothing is returned to Java.
		/// </summary>
		static void n_AddListenerForSingleValueEvent_Lcom_google_firebase_database_ValueEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.IValueEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Database.IValueEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListenerForSingleValueEvent (listener);
		}

		/// <java-name>addListenerForSingleValueEvent</java-name>
		[Register ("addListenerForSingleValueEvent", "(Lcom/google/firebase/database/ValueEventListener;)V", "GetAddListenerForSingleValueEvent_Lcom_google_firebase_database_ValueEventListener_Handler")]
		public virtual unsafe void AddListenerForSingleValueEvent (global::Firebase.Database.IValueEventListener? listener)
		{
			// The signature ends in V, so the Java method returns nothing and the void invoke form
			// is used below.
			const string __id = "addListenerForSingleValueEvent.(Lcom/google/firebase/database/ValueEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Follows AddChildEventListener's handle rule: null goes as zero, and any other
				// listener must be a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Unlike AddValueEventListener nothing comes back, so a caller that may need to
				// remove the listener later must keep its own reference to it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable for the duration of the Java call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cache for the value-listener callback that returns a listener.
		/// </summary>
		static Delegate? cb_addValueEventListener_Lcom_google_firebase_database_ValueEventListener_;
		static Delegate GetAddValueEventListener_Lcom_google_firebase_database_ValueEventListener_Handler ()
		{
			if (cb_addValueEventListener_Lcom_google_firebase_database_ValueEventListener_ == null)
				cb_addValueEventListener_Lcom_google_firebase_database_ValueEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddValueEventListener_Lcom_google_firebase_database_ValueEventListener_);
			return cb_addValueEventListener_Lcom_google_firebase_database_ValueEventListener_;
		}

		/// <summary>
		/// Bridges addValueEventListener for managed subclasses and returns the managed result to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_AddValueEventListener_Lcom_google_firebase_database_ValueEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.IValueEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Database.IValueEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddValueEventListener (listener));
		}

		/// <summary>
		/// <para>Attach a listener to read the data at the <c>Query</c>'s location.</para>
		/// </summary>
		/// <returns>
		/// <para>The listener.</para>
		/// </returns>
		/// <java-name>addValueEventListener</java-name>
		[Register ("addValueEventListener", "(Lcom/google/firebase/database/ValueEventListener;)Lcom/google/firebase/database/ValueEventListener;", "GetAddValueEventListener_Lcom_google_firebase_database_ValueEventListener_Handler")]
		public virtual unsafe global::Firebase.Database.IValueEventListener? AddValueEventListener (global::Firebase.Database.IValueEventListener? listener)
		{
			// This signature takes and returns a ValueEventListener, so the result below is
			// wrapped as that interface.
			const string __id = "addValueEventListener.(Lcom/google/firebase/database/ValueEventListener;)Lcom/google/firebase/database/ValueEventListener;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle; a non-null listener must derive from
				// Java.Lang.Object for this cast to succeed.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is nullable because a zero handle from Java yields null.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.IValueEventListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the listener alive until after the Java call and the wrapping above have
				// finished.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cache for the boolean endAt callback. Each overload has its own field because each Java
		/// signature needs its own registered delegate.
		/// </summary>
		static Delegate? cb_endAt_Z;
		static Delegate GetEndAt_ZHandler ()
		{
			if (cb_endAt_Z == null)
				cb_endAt_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EndAt_Z);
			return cb_endAt_Z;
		}

		/// <summary>
		/// The bool crosses JNI as a boolean in both directions; this forwards to the virtual
		/// EndAt(bool), so a subclass override decides which Query Java receives.
		/// </summary>
		static IntPtr n_EndAt_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EndAt (value));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to end at a boolean value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>endAt</java-name>
		[Register ("endAt", "(Z)Lcom/google/firebase/database/Query;", "GetEndAt_ZHandler")]
		public virtual unsafe global::Firebase.Database.Query EndAt (bool value)
		{
			// Z in the signature marks a single boolean parameter, which is what separates this
			// overload from the double and string ones on the Java side.
			const string __id = "endAt.(Z)Lcom/google/firebase/database/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Example: EndAt(true) stores the JNI boolean true in slot 0. The array is stack
			// memory that lives only for this call.
			__args [0] = new JniArgumentValue (value);
			// No try/finally is needed because the argument creates no JNI reference; only the
			// result's local reference exists, and TransferLocalRef releases it.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the boolean-plus-key endAt callback.
		/// </summary>
		static Delegate? cb_endAt_ZLjava_lang_String_;
		static Delegate GetEndAt_ZLjava_lang_String_Handler ()
		{
			if (cb_endAt_ZLjava_lang_String_ == null)
				cb_endAt_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_EndAt_ZLjava_lang_String_);
			return cb_endAt_ZLjava_lang_String_;
		}

		/// <summary>
		/// The key arrives as a Java string reference owned by the caller. GetString copies it into
		/// a managed string, gives null for a null reference, and leaves the reference to the
		/// caller.
		/// </summary>
		static IntPtr n_EndAt_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndAt (value, key));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to end at a
		/// <c>null</c>-allowed key and boolean value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>endAt</java-name>
		[Register ("endAt", "(ZLjava/lang/String;)Lcom/google/firebase/database/Query;", "GetEndAt_ZLjava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query EndAt (bool value, string? key)
		{
			// The signature reads as a boolean followed by a String, in that order.
			const string __id = "endAt.(ZLjava/lang/String;)Lcom/google/firebase/database/Query;";
			// NewString creates a Java string as a local reference; a null key yields a zero
			// handle, which Java receives as null.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// Slot order must follow the signature, value first and key second; swapping them
				// would hand the Java method arguments of the wrong type.
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleted whether or not the call throws; for a null key the handle is zero and
				// the deletion does nothing.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the double endAt callback.
		/// </summary>
		static Delegate? cb_endAt_D;
		static Delegate GetEndAt_DHandler ()
		{
			if (cb_endAt_D == null)
				cb_endAt_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_EndAt_D);
			return cb_endAt_D;
		}

		/// <summary>
		/// A JNI double maps one-to-one onto C# double, so this bridge does no conversion or
		/// rounding.
		/// </summary>
		static IntPtr n_EndAt_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EndAt (value));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to end at a double-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>endAt</java-name>
		[Register ("endAt", "(D)Lcom/google/firebase/database/Query;", "GetEndAt_DHandler")]
		public virtual unsafe global::Firebase.Database.Query EndAt (double value)
		{
			// D marks one double parameter.
			const string __id = "endAt.(D)Lcom/google/firebase/database/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Integer arguments land here through overload resolution: EndAt(42) has no int
			// overload, so the implicit int-to-double conversion picks this method and Java
			// receives 42.0.
			__args [0] = new JniArgumentValue (value);
			// Wraps the Query that Java returns; nothing on the managed receiver changes.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the double-plus-key endAt callback.
		/// </summary>
		static Delegate? cb_endAt_DLjava_lang_String_;
		static Delegate GetEndAt_DLjava_lang_String_Handler ()
		{
			if (cb_endAt_DLjava_lang_String_ == null)
				cb_endAt_DLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDL_L) n_EndAt_DLjava_lang_String_);
			return cb_endAt_DLjava_lang_String_;
		}

		/// <summary>
		/// Converts only the key; the double value needs no conversion before forwarding to the
		/// managed override.
		/// </summary>
		static IntPtr n_EndAt_DLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, double value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndAt (value, key));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to end at a
		/// <c>null</c>-allowed key and double-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>endAt</java-name>
		[Register ("endAt", "(DLjava/lang/String;)Lcom/google/firebase/database/Query;", "GetEndAt_DLjava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query EndAt (double value, string? key)
		{
			// Double first, then String.
			const string __id = "endAt.(DLjava/lang/String;)Lcom/google/firebase/database/Query;";
			// Created before the try, so the finally only runs once the reference exists.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// Example: EndAt(9.5, "k") puts 9.5 in slot 0 and the handle of a new Java string
				// for "k" in slot 1.
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the key string on both the success and the exception path.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the string endAt callback.
		/// </summary>
		static Delegate? cb_endAt_Ljava_lang_String_;
		static Delegate GetEndAt_Ljava_lang_String_Handler ()
		{
			if (cb_endAt_Ljava_lang_String_ == null)
				cb_endAt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EndAt_Ljava_lang_String_);
			return cb_endAt_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java String reference is copied to a managed string, or null, before the call is
		/// forwarded to the string overload.
		/// </summary>
		static IntPtr n_EndAt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndAt (value));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to end at a string-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>endAt</java-name>
		[Register ("endAt", "(Ljava/lang/String;)Lcom/google/firebase/database/Query;", "GetEndAt_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query EndAt (string? value)
		{
			// One String parameter.
			const string __id = "endAt.(Ljava/lang/String;)Lcom/google/firebase/database/Query;";
			// EndAt(null) binds to this method, since it is the only single-argument overload that
			// accepts null, and Java then receives a null String.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Query; the local reference for the argument is still alive at
				// this point and is released just after.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the argument string even if the Java call or the wrapping throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the two-string endAt callback.
		/// </summary>
		static Delegate? cb_endAt_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetEndAt_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_endAt_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_endAt_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EndAt_Ljava_lang_String_Ljava_lang_String_);
			return cb_endAt_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Value and key are converted independently, and each becomes null when its Java reference
		/// is null.
		/// </summary>
		static IntPtr n_EndAt_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndAt (value, key));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to end at a <c>null</c>-allowed key and a string-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>endAt</java-name>
		[Register ("endAt", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/Query;", "GetEndAt_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query EndAt (string? value, string? key)
		{
			// Two String parameters; the value comes before the key.
			const string __id = "endAt.(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/Query;";
			// Both strings are created before the try, each as its own local reference, and either
			// may be zero for a null input.
			IntPtr native_value = JNIEnv.NewString (value);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_value);
				__args [1] = new JniArgumentValue (native_key);
				// Slot 0 carries the value and slot 1 the key, matching the signature order.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both local references are released after the call, whatever its outcome.
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the boolean endBefore callback.
		/// </summary>
		static Delegate? cb_endBefore_Z;
		static Delegate GetEndBefore_ZHandler ()
		{
			if (cb_endBefore_Z == null)
				cb_endBefore_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EndBefore_Z);
			return cb_endBefore_Z;
		}

		/// <summary>
		/// Forwards Java's endBefore(boolean) on a managed subclass to the virtual EndBefore(bool).
		/// </summary>
		static IntPtr n_EndBefore_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EndBefore (value));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to end before a boolean value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>endBefore</java-name>
		[Register ("endBefore", "(Z)Lcom/google/firebase/database/Query;", "GetEndBefore_ZHandler")]
		public virtual unsafe global::Firebase.Database.Query EndBefore (bool value)
		{
			// Same boolean signature as EndAt(bool), but it resolves the endBefore method instead.
			const string __id = "endBefore.(Z)Lcom/google/firebase/database/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// EndBefore(false) places the JNI boolean false in slot 0.
			__args [0] = new JniArgumentValue (value);
			// Only the returned reference needs managing, and TransferLocalRef takes care of it.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the boolean-plus-key endBefore callback.
		/// </summary>
		static Delegate? cb_endBefore_ZLjava_lang_String_;
		static Delegate GetEndBefore_ZLjava_lang_String_Handler ()
		{
			if (cb_endBefore_ZLjava_lang_String_ == null)
				cb_endBefore_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_EndBefore_ZLjava_lang_String_);
			return cb_endBefore_ZLjava_lang_String_;
		}

		/// <summary>
		/// Copies the key to a managed string without taking ownership of Java's reference.
		/// </summary>
		static IntPtr n_EndBefore_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndBefore (value, key));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to end before a
		/// <c>null</c>-allowed key and boolean value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>endBefore</java-name>
		[Register ("endBefore", "(ZLjava/lang/String;)Lcom/google/firebase/database/Query;", "GetEndBefore_ZLjava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query EndBefore (bool value, string? key)
		{
			// Boolean, then String key.
			const string __id = "endBefore.(ZLjava/lang/String;)Lcom/google/firebase/database/Query;";
			// A null key becomes a zero handle, which Java sees as null.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// The key goes in the second slot, after the boolean value.
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the key reference after the call has finished.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the double endBefore callback.
		/// </summary>
		static Delegate? cb_endBefore_D;
		static Delegate GetEndBefore_DHandler ()
		{
			if (cb_endBefore_D == null)
				cb_endBefore_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_EndBefore_D);
			return cb_endBefore_D;
		}

		/// <summary>
		/// Passes the double straight through to the managed override.
		/// </summary>
		static IntPtr n_EndBefore_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EndBefore (value));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to end before a double-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>endBefore</java-name>
		[Register ("endBefore", "(D)Lcom/google/firebase/database/Query;", "GetEndBefore_DHandler")]
		public virtual unsafe global::Firebase.Database.Query EndBefore (double value)
		{
			// One double parameter.
			const string __id = "endBefore.(D)Lcom/google/firebase/database/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// EndBefore(3) compiles to a call of this overload with 3.0, through the implicit
			// int-to-double conversion.
			__args [0] = new JniArgumentValue (value);
			// Wraps the Query that Java returns and releases its local reference.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the double-plus-key endBefore callback.
		/// </summary>
		static Delegate? cb_endBefore_DLjava_lang_String_;
		static Delegate GetEndBefore_DLjava_lang_String_Handler ()
		{
			if (cb_endBefore_DLjava_lang_String_ == null)
				cb_endBefore_DLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDL_L) n_EndBefore_DLjava_lang_String_);
			return cb_endBefore_DLjava_lang_String_;
		}

		/// <summary>
		/// Converts the key only; a null Java key becomes a null managed string.
		/// </summary>
		static IntPtr n_EndBefore_DLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, double value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndBefore (value, key));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to end before a
		/// <c>null</c>-allowed key and double-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>endBefore</java-name>
		[Register ("endBefore", "(DLjava/lang/String;)Lcom/google/firebase/database/Query;", "GetEndBefore_DLjava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query EndBefore (double value, string? key)
		{
			// Double, then String key.
			const string __id = "endBefore.(DLjava/lang/String;)Lcom/google/firebase/database/Query;";
			// Allocated before the try so the finally never deletes a reference that was never
			// made.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// The key occupies the second slot, as the signature requires.
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Released even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the string endBefore callback.
		/// </summary>
		static Delegate? cb_endBefore_Ljava_lang_String_;
		static Delegate GetEndBefore_Ljava_lang_String_Handler ()
		{
			if (cb_endBefore_Ljava_lang_String_ == null)
				cb_endBefore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EndBefore_Ljava_lang_String_);
			return cb_endBefore_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges endBefore(String); a null Java string forwards as null.
		/// </summary>
		static IntPtr n_EndBefore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndBefore (value));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to end before a string-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>endBefore</java-name>
		[Register ("endBefore", "(Ljava/lang/String;)Lcom/google/firebase/database/Query;", "GetEndBefore_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query EndBefore (string? value)
		{
			// One String parameter.
			const string __id = "endBefore.(Ljava/lang/String;)Lcom/google/firebase/database/Query;";
			// EndBefore(null) resolves to this overload and sends Java a null String.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Calls through _members; for managed subclasses the call is non-virtual, which
				// keeps an override that calls base from re-entering its own callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the value string once the call is over.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the two-string endBefore callback.
		/// </summary>
		static Delegate? cb_endBefore_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetEndBefore_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_endBefore_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_endBefore_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EndBefore_Ljava_lang_String_Ljava_lang_String_);
			return cb_endBefore_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are copied out of Java, with null kept as null, before the managed override
		/// runs.
		/// </summary>
		static IntPtr n_EndBefore_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndBefore (value, key));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to end before a <c>null</c>-allowed key and a string-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>endBefore</java-name>
		[Register ("endBefore", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/Query;", "GetEndBefore_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query EndBefore (string? value, string? key)
		{
			// Two Strings, value then key.
			const string __id = "endBefore.(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/Query;";
			IntPtr native_value = JNIEnv.NewString (value);
			// The key reference is made second, right after the value; both exist before the try
			// begins.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_value);
				__args [1] = new JniArgumentValue (native_key);
				// Wraps the Query that Java returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes both local references, value first and then key.
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the boolean equalTo callback.
		/// </summary>
		static Delegate? cb_equalTo_Z;
		static Delegate GetEqualTo_ZHandler ()
		{
			if (cb_equalTo_Z == null)
				cb_equalTo_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EqualTo_Z);
			return cb_equalTo_Z;
		}

		/// <summary>
		/// Forwards Java's equalTo(boolean) on a managed subclass to the virtual EqualTo(bool).
		/// </summary>
		static IntPtr n_EqualTo_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EqualTo (value));
		}

		/// <java-name>equalTo</java-name>
		[Register ("equalTo", "(Z)Lcom/google/firebase/database/Query;", "GetEqualTo_ZHandler")]
		public virtual unsafe global::Firebase.Database.Query EqualTo (bool value)
		{
			// Resolves equalTo taking one boolean. Like the range methods it returns a Query and
			// leaves this wrapper as it was.
			const string __id = "equalTo.(Z)Lcom/google/firebase/database/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// EqualTo(true) puts the JNI boolean true in slot 0.
			__args [0] = new JniArgumentValue (value);
			// The result's local reference is released through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the boolean-plus-key equalTo callback.
		/// </summary>
		static Delegate? cb_equalTo_ZLjava_lang_String_;
		static Delegate GetEqualTo_ZLjava_lang_String_Handler ()
		{
			if (cb_equalTo_ZLjava_lang_String_ == null)
				cb_equalTo_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_EqualTo_ZLjava_lang_String_);
			return cb_equalTo_ZLjava_lang_String_;
		}

		/// <summary>
		/// Copies the key from Java without taking ownership; a null key stays null.
		/// </summary>
		static IntPtr n_EqualTo_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EqualTo (value, key));
		}

		/// <java-name>equalTo</java-name>
		[Register ("equalTo", "(ZLjava/lang/String;)Lcom/google/firebase/database/Query;", "GetEqualTo_ZLjava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query EqualTo (bool value, string? key)
		{
			// Boolean followed by a String key.
			const string __id = "equalTo.(ZLjava/lang/String;)Lcom/google/firebase/database/Query;";
			// A null key crosses as a zero handle.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// The key goes second, after the boolean.
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the key reference after the call.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the double equalTo callback.
		/// </summary>
		static Delegate? cb_equalTo_D;
		static Delegate GetEqualTo_DHandler ()
		{
			if (cb_equalTo_D == null)
				cb_equalTo_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_EqualTo_D);
			return cb_equalTo_D;
		}

		/// <summary>
		/// Sends the double to the managed override unchanged.
		/// </summary>
		static IntPtr n_EqualTo_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EqualTo (value));
		}

		/// <java-name>equalTo</java-name>
		[Register ("equalTo", "(D)Lcom/google/firebase/database/Query;", "GetEqualTo_DHandler")]
		public virtual unsafe global::Firebase.Database.Query EqualTo (double value)
		{
			// One double parameter.
			const string __id = "equalTo.(D)Lcom/google/firebase/database/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// EqualTo(7) reaches this overload as 7.0, since int converts implicitly to double but
			// not to bool or string.
			__args [0] = new JniArgumentValue (value);
			// Wraps the Query that Java returns.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the double-plus-key equalTo callback.
		/// </summary>
		static Delegate? cb_equalTo_DLjava_lang_String_;
		static Delegate GetEqualTo_DLjava_lang_String_Handler ()
		{
			if (cb_equalTo_DLjava_lang_String_ == null)
				cb_equalTo_DLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDL_L) n_EqualTo_DLjava_lang_String_);
			return cb_equalTo_DLjava_lang_String_;
		}

		/// <summary>
		/// Converts the key only; the double needs nothing.
		/// </summary>
		static IntPtr n_EqualTo_DLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, double value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EqualTo (value, key));
		}

		/// <java-name>equalTo</java-name>
		[Register ("equalTo", "(DLjava/lang/String;)Lcom/google/firebase/database/Query;", "GetEqualTo_DLjava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query EqualTo (double value, string? key)
		{
			// Double, then String key.
			const string __id = "equalTo.(DLjava/lang/String;)Lcom/google/firebase/database/Query;";
			// The key reference is created before the try block.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// The key sits in the second slot.
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the key reference on every path out of the method.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the string equalTo callback.
		/// </summary>
		static Delegate? cb_equalTo_Ljava_lang_String_;
		static Delegate GetEqualTo_Ljava_lang_String_Handler ()
		{
			if (cb_equalTo_Ljava_lang_String_ == null)
				cb_equalTo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EqualTo_Ljava_lang_String_);
			return cb_equalTo_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java String to a managed string, null for null, then forwards it.
		/// </summary>
		static IntPtr n_EqualTo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EqualTo (value));
		}

		/// <java-name>equalTo</java-name>
		[Register ("equalTo", "(Ljava/lang/String;)Lcom/google/firebase/database/Query;", "GetEqualTo_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query EqualTo (string? value)
		{
			// One String parameter.
			const string __id = "equalTo.(Ljava/lang/String;)Lcom/google/firebase/database/Query;";
			// EqualTo(null) binds here, as the only one-argument overload that accepts null, and
			// Java receives a null String.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Query before the argument reference is freed.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the value string.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the two-string equalTo callback.
		/// </summary>
		static Delegate? cb_equalTo_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetEqualTo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_equalTo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_equalTo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EqualTo_Ljava_lang_String_Ljava_lang_String_);
			return cb_equalTo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Value and key are converted separately, each to null when absent.
		/// </summary>
		static IntPtr n_EqualTo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EqualTo (value, key));
		}

		/// <java-name>equalTo</java-name>
		[Register ("equalTo", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/Query;", "GetEqualTo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query EqualTo (string? value, string? key)
		{
			// Two Strings, value first and key second.
			const string __id = "equalTo.(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/Query;";
			// Both references are made before the try; either may be zero.
			IntPtr native_value = JNIEnv.NewString (value);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_value);
				// The key fills the second slot, matching the signature.
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both local references are deleted, whatever the call's outcome.
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the get callback.
		/// </summary>
		static Delegate? cb_get;
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Bridges Java's get() on a managed subclass to the virtual Get and returns the Task as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}

		/// <summary>
		/// <para>Gets a task that can be used to fetch the data for this <c>Query</c>'s path.</para>
		/// </summary>
		/// <returns>
		/// <para>The task.</para>
		/// </returns>
		/// <java-name>get</java-name>
		[Register ("get", "()Lcom/google/android/gms/tasks/Task;", "GetGetHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task Get ()
		{
			// No parameters; the Java method returns a Play Services Task.
			const string __id = "get.()Lcom/google/android/gms/tasks/Task;";
			// The Task is wrapped and returned at once without being waited on. Completion and its
			// result are reached through the Task API, and the type here is the non-generic Task.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the keepSynced callback.
		/// </summary>
		static Delegate? cb_keepSynced_Z;
		static Delegate GetKeepSynced_ZHandler ()
		{
			if (cb_keepSynced_Z == null)
				cb_keepSynced_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_KeepSynced_Z);
			return cb_keepSynced_Z;
		}

		/// <summary>
		/// Void bridge for keepSynced on managed subclasses; the flag is forwarded as it is and
		/// nothing is returned.
		/// </summary>
		static void n_KeepSynced_Z (IntPtr jnienv, IntPtr native__this, bool keepSynced)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.KeepSynced (keepSynced);
		}

		/// <java-name>keepSynced</java-name>
		[Register ("keepSynced", "(Z)V", "GetKeepSynced_ZHandler")]
		public virtual unsafe void KeepSynced (bool keepSynced)
		{
			// One boolean in, nothing back.
			const string __id = "keepSynced.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// KeepSynced(true) sends the JNI boolean true. There is no result to wrap, so this
			// method creates no local reference at all.
			__args [0] = new JniArgumentValue (keepSynced);
			// Uses the void invoke form because the signature ends in V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the limitToFirst callback.
		/// </summary>
		static Delegate? cb_limitToFirst_I;
		static Delegate GetLimitToFirst_IHandler ()
		{
			if (cb_limitToFirst_I == null)
				cb_limitToFirst_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_LimitToFirst_I);
			return cb_limitToFirst_I;
		}

		/// <summary>
		/// Forwards the int limit from Java to the managed override unchanged.
		/// </summary>
		static IntPtr n_LimitToFirst_I (IntPtr jnienv, IntPtr native__this, int limit)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LimitToFirst (limit));
		}

		/// <java-name>limitToFirst</java-name>
		[Register ("limitToFirst", "(I)Lcom/google/firebase/database/Query;", "GetLimitToFirst_IHandler")]
		public virtual unsafe global::Firebase.Database.Query LimitToFirst (int limit)
		{
			const string __id = "limitToFirst.(I)Lcom/google/firebase/database/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// LimitToFirst(10) puts 10 in slot 0.
			__args [0] = new JniArgumentValue (limit);
			// Wraps the limited Query that Java returns.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the limitToLast callback.
		/// </summary>
		static Delegate? cb_limitToLast_I;
		static Delegate GetLimitToLast_IHandler ()
		{
			if (cb_limitToLast_I == null)
				cb_limitToLast_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_LimitToLast_I);
			return cb_limitToLast_I;
		}

		/// <summary>
		/// Bridges limitToLast for managed subclasses with the int passed through.
		/// </summary>
		static IntPtr n_LimitToLast_I (IntPtr jnienv, IntPtr native__this, int limit)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LimitToLast (limit));
		}

		/// <java-name>limitToLast</java-name>
		[Register ("limitToLast", "(I)Lcom/google/firebase/database/Query;", "GetLimitToLast_IHandler")]
		public virtual unsafe global::Firebase.Database.Query LimitToLast (int limit)
		{
			// Same int signature as limitToFirst, resolved against limitToLast.
			const string __id = "limitToLast.(I)Lcom/google/firebase/database/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// LimitToLast(5) puts 5 in slot 0; no range check happens on this side.
			__args [0] = new JniArgumentValue (limit);
			// Returns the Java Query wrapped, with its local reference released.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the orderByChild callback.
		/// </summary>
		static Delegate? cb_orderByChild_Ljava_lang_String_;
		static Delegate GetOrderByChild_Ljava_lang_String_Handler ()
		{
			if (cb_orderByChild_Ljava_lang_String_ == null)
				cb_orderByChild_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OrderByChild_Ljava_lang_String_);
			return cb_orderByChild_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the child path out of Java, null for a null reference, and forwards it.
		/// </summary>
		static IntPtr n_OrderByChild_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OrderByChild (path));
		}

		/// <summary>
		/// <para>Creates a new Query like the receiving Query but with results ordered by the given child path.</para>
		/// </summary>
		/// <returns>
		/// <para>The new Query.</para>
		/// </returns>
		/// <java-name>orderByChild</java-name>
		[Register ("orderByChild", "(Ljava/lang/String;)Lcom/google/firebase/database/Query;", "GetOrderByChild_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query OrderByChild (string? path)
		{
			// One String parameter, the child path.
			const string __id = "orderByChild.(Ljava/lang/String;)Lcom/google/firebase/database/Query;";
			// A null path is sent to Java as null.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// Calls orderByChild with the path handle in slot 0.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the path string after the call.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Cache for the orderByKey callback.
		/// </summary>
		static Delegate? cb_orderByKey;
		static Delegate GetOrderByKeyHandler ()
		{
			if (cb_orderByKey == null)
				cb_orderByKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OrderByKey);
			return cb_orderByKey;
		}

		/// <summary>
		/// Bridges orderByKey for managed subclasses; no arguments need converting.
		/// </summary>
		static IntPtr n_OrderByKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OrderByKey ());
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> like the receiving one but with results ordered by keys.</para>
		/// </summary>
		/// <returns>
		/// <para>The new Query.</para>
		/// </returns>
		/// <java-name>orderByKey</java-name>
		[Register ("orderByKey", "()Lcom/google/firebase/database/Query;", "GetOrderByKeyHandler")]
		public virtual unsafe global::Firebase.Database.Query OrderByKey ()
		{
			// No parameters, so a null argument pointer is passed below.
			const string __id = "orderByKey.()Lcom/google/firebase/database/Query;";
			// Wraps the ordered Query that Java returns.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the orderByPriority callback.
		/// </summary>
		static Delegate? cb_orderByPriority;
		static Delegate GetOrderByPriorityHandler ()
		{
			if (cb_orderByPriority == null)
				cb_orderByPriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OrderByPriority);
			return cb_orderByPriority;
		}

		/// <summary>
		/// Forwards Java's orderByPriority to the virtual OrderByPriority.
		/// </summary>
		static IntPtr n_OrderByPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OrderByPriority ());
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> like the receiving one but with results ordered by priority.</para>
		/// </summary>
		/// <returns>
		/// <para>The new Query.</para>
		/// </returns>
		/// <java-name>orderByPriority</java-name>
		[Register ("orderByPriority", "()Lcom/google/firebase/database/Query;", "GetOrderByPriorityHandler")]
		public virtual unsafe global::Firebase.Database.Query OrderByPriority ()
		{
			// No parameters; returns a Query.
			const string __id = "orderByPriority.()Lcom/google/firebase/database/Query;";
			// Invokes with a null argument pointer and wraps the result.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the orderByValue callback.
		/// </summary>
		static Delegate? cb_orderByValue;
		static Delegate GetOrderByValueHandler ()
		{
			if (cb_orderByValue == null)
				cb_orderByValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OrderByValue);
			return cb_orderByValue;
		}

		/// <summary>
		/// Bridges orderByValue for managed subclasses.
		/// </summary>
		static IntPtr n_OrderByValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OrderByValue ());
		}

		/// <summary>
		/// <para>Create a <c>Query</c> like the receiver but with results ordered by 
		/// <c>Values</c>.</para>
		/// </summary>
		/// <returns>
		/// <para>The new Query.</para>
		/// </returns>
		/// <java-name>orderByValue</java-name>
		[Register ("orderByValue", "()Lcom/google/firebase/database/Query;", "GetOrderByValueHandler")]
		public virtual unsafe global::Firebase.Database.Query OrderByValue ()
		{
			// No parameters; returns a Query.
			const string __id = "orderByValue.()Lcom/google/firebase/database/Query;";
			// Invokes with no arguments and releases the returned local reference through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the child-listener removal callback.
		/// </summary>
		static Delegate? cb_removeEventListener_Lcom_google_firebase_database_ChildEventListener_;
		static Delegate GetRemoveEventListener_Lcom_google_firebase_database_ChildEventListener_Handler ()
		{
			if (cb_removeEventListener_Lcom_google_firebase_database_ChildEventListener_ == null)
				cb_removeEventListener_Lcom_google_firebase_database_ChildEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveEventListener_Lcom_google_firebase_database_ChildEventListener_);
			return cb_removeEventListener_Lcom_google_firebase_database_ChildEventListener_;
		}

		/// <summary>
		/// Two RemoveEventListener overloads share one Java name and differ only by listener type;
		/// this callback serves the ChildEventListener one.
		/// </summary>
		static void n_RemoveEventListener_Lcom_google_firebase_database_ChildEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.IChildEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Database.IChildEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveEventListener (listener);
		}

		/// <summary>
		/// <block subset="none" type="usage">
		/// <para>Removes a listener previously added with <c>AddChildEventListener</c>
		/// <c><see cref="M:Firebase.Database.Query.AddChildEventListener(Firebase.Database.IChildEventListener)" /></c>.</para>
		/// </block>
		/// </summary>
		/// <java-name>removeEventListener</java-name>
		[Register ("removeEventListener", "(Lcom/google/firebase/database/ChildEventListener;)V", "GetRemoveEventListener_Lcom_google_firebase_database_ChildEventListener_Handler")]
		public virtual unsafe void RemoveEventListener (global::Firebase.Database.IChildEventListener? listener)
		{
			// Matches the Java overload that takes a ChildEventListener and returns nothing.
			const string __id = "removeEventListener.(Lcom/google/firebase/database/ChildEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing the same managed instance that was added sends a handle to the same Java
				// peer. A listener not derived from Java.Lang.Object throws InvalidCastException
				// here.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Void call; Java reports nothing back about whether a listener was found.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the call has returned.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cache for the value-listener removal callback.
		/// </summary>
		static Delegate? cb_removeEventListener_Lcom_google_firebase_database_ValueEventListener_;
		static Delegate GetRemoveEventListener_Lcom_google_firebase_database_ValueEventListener_Handler ()
		{
			if (cb_removeEventListener_Lcom_google_firebase_database_ValueEventListener_ == null)
				cb_removeEventListener_Lcom_google_firebase_database_ValueEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveEventListener_Lcom_google_firebase_database_ValueEventListener_);
			return cb_removeEventListener_Lcom_google_firebase_database_ValueEventListener_;
		}

		/// <summary>
		/// Serves the ValueEventListener overload of removeEventListener when Java calls it on a
		/// managed subclass.
		/// </summary>
		static void n_RemoveEventListener_Lcom_google_firebase_database_ValueEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.IValueEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Database.IValueEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveEventListener (listener);
		}

		/// <summary>
		/// <block subset="none" type="usage">
		/// <para>Removes a listener previously added with <c>AddValueEventListener</c>
		/// <c><see cref="M:Firebase.Database.Query.AddValueEventListener(Firebase.Database.IValueEventListener)" /></c>.</para>
		/// </block>
		/// </summary>
		/// <java-name>removeEventListener</java-name>
		[Register ("removeEventListener", "(Lcom/google/firebase/database/ValueEventListener;)V", "GetRemoveEventListener_Lcom_google_firebase_database_ValueEventListener_Handler")]
		public virtual unsafe void RemoveEventListener (global::Firebase.Database.IValueEventListener? listener)
		{
			// Matches the Java overload that takes a ValueEventListener.
			const string __id = "removeEventListener.(Lcom/google/firebase/database/ValueEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bare null argument is ambiguous in C# between the two overloads, so the caller
				// must cast it, as in RemoveEventListener((IValueEventListener?)null), which sends
				// a zero handle.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Uses the void invoke form; there is no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the listener alive through the Java call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cache for the boolean startAfter callback.
		/// </summary>
		static Delegate? cb_startAfter_Z;
		static Delegate GetStartAfter_ZHandler ()
		{
			if (cb_startAfter_Z == null)
				cb_startAfter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_StartAfter_Z);
			return cb_startAfter_Z;
		}

		/// <summary>
		/// Forwards Java's startAfter(boolean) on a managed subclass to the virtual
		/// StartAfter(bool).
		/// </summary>
		static IntPtr n_StartAfter_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StartAfter (value));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to start after a boolean value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>startAfter</java-name>
		[Register ("startAfter", "(Z)Lcom/google/firebase/database/Query;", "GetStartAfter_ZHandler")]
		public virtual unsafe global::Firebase.Database.Query StartAfter (bool value)
		{
			// One boolean parameter, resolved against startAfter.
			const string __id = "startAfter.(Z)Lcom/google/firebase/database/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// StartAfter(false) puts the JNI boolean false in slot 0.
			__args [0] = new JniArgumentValue (value);
			// Only the result needs a reference, and TransferLocalRef releases it.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the boolean-plus-key startAfter callback.
		/// </summary>
		static Delegate? cb_startAfter_ZLjava_lang_String_;
		static Delegate GetStartAfter_ZLjava_lang_String_Handler ()
		{
			if (cb_startAfter_ZLjava_lang_String_ == null)
				cb_startAfter_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_StartAfter_ZLjava_lang_String_);
			return cb_startAfter_ZLjava_lang_String_;
		}

		/// <summary>
		/// Copies the key from Java without taking ownership of the reference.
		/// </summary>
		static IntPtr n_StartAfter_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartAfter (value, key));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to start after a
		/// <c>null</c>-allowed key and boolean value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>startAfter</java-name>
		[Register ("startAfter", "(ZLjava/lang/String;)Lcom/google/firebase/database/Query;", "GetStartAfter_ZLjava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query StartAfter (bool value, string? key)
		{
			// Boolean, then String key.
			const string __id = "startAfter.(ZLjava/lang/String;)Lcom/google/firebase/database/Query;";
			// A null key turns into a zero handle.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// The key is the second argument.
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the key reference on every path.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the double startAfter callback.
		/// </summary>
		static Delegate? cb_startAfter_D;
		static Delegate GetStartAfter_DHandler ()
		{
			if (cb_startAfter_D == null)
				cb_startAfter_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_StartAfter_D);
			return cb_startAfter_D;
		}

		/// <summary>
		/// Passes the double through unchanged.
		/// </summary>
		static IntPtr n_StartAfter_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StartAfter (value));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to start after a double-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>startAfter</java-name>
		[Register ("startAfter", "(D)Lcom/google/firebase/database/Query;", "GetStartAfter_DHandler")]
		public virtual unsafe global::Firebase.Database.Query StartAfter (double value)
		{
			// One double parameter.
			const string __id = "startAfter.(D)Lcom/google/firebase/database/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// StartAfter(100) arrives as 100.0 through the implicit int-to-double conversion.
			__args [0] = new JniArgumentValue (value);
			// Wraps the Query that Java returns.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the double-plus-key startAfter callback.
		/// </summary>
		static Delegate? cb_startAfter_DLjava_lang_String_;
		static Delegate GetStartAfter_DLjava_lang_String_Handler ()
		{
			if (cb_startAfter_DLjava_lang_String_ == null)
				cb_startAfter_DLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDL_L) n_StartAfter_DLjava_lang_String_);
			return cb_startAfter_DLjava_lang_String_;
		}

		/// <summary>
		/// Converts the key only.
		/// </summary>
		static IntPtr n_StartAfter_DLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, double value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartAfter (value, key));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to start after a
		/// <c>null</c>-allowed key and double-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>startAfter</java-name>
		[Register ("startAfter", "(DLjava/lang/String;)Lcom/google/firebase/database/Query;", "GetStartAfter_DLjava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query StartAfter (double value, string? key)
		{
			// Double, then String key.
			const string __id = "startAfter.(DLjava/lang/String;)Lcom/google/firebase/database/Query;";
			// Created before the try so the cleanup below always has a reference, or zero, to
			// release.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// The key comes second, after the double.
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the key string.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the string startAfter callback.
		/// </summary>
		static Delegate? cb_startAfter_Ljava_lang_String_;
		static Delegate GetStartAfter_Ljava_lang_String_Handler ()
		{
			if (cb_startAfter_Ljava_lang_String_ == null)
				cb_startAfter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartAfter_Ljava_lang_String_);
			return cb_startAfter_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java String to managed, null for null, then forwards it.
		/// </summary>
		static IntPtr n_StartAfter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartAfter (value));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to start after a string-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>startAfter</java-name>
		[Register ("startAfter", "(Ljava/lang/String;)Lcom/google/firebase/database/Query;", "GetStartAfter_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query StartAfter (string? value)
		{
			// One String parameter.
			const string __id = "startAfter.(Ljava/lang/String;)Lcom/google/firebase/database/Query;";
			// StartAfter(null) resolves here and passes Java a null String.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Calls startAfter with the value handle in slot 0.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the value string after the call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the two-string startAfter callback.
		/// </summary>
		static Delegate? cb_startAfter_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetStartAfter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_startAfter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_startAfter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_StartAfter_Ljava_lang_String_Ljava_lang_String_);
			return cb_startAfter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts value and key independently before forwarding.
		/// </summary>
		static IntPtr n_StartAfter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartAfter (value, key));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to start after a <c>null</c>-allowed key and a string-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>startAfter</java-name>
		[Register ("startAfter", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/Query;", "GetStartAfter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query StartAfter (string? value, string? key)
		{
			// Two Strings, value then key.
			const string __id = "startAfter.(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/Query;";
			IntPtr native_value = JNIEnv.NewString (value);
			// The second reference is created right after the first, both before the try.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_value);
				__args [1] = new JniArgumentValue (native_key);
				// Slot 0 holds the value and slot 1 the key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both local references are deleted, whatever the outcome.
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the boolean startAt callback.
		/// </summary>
		static Delegate? cb_startAt_Z;
		static Delegate GetStartAt_ZHandler ()
		{
			if (cb_startAt_Z == null)
				cb_startAt_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_StartAt_Z);
			return cb_startAt_Z;
		}

		/// <summary>
		/// Forwards Java's startAt(boolean) on a managed subclass to the virtual StartAt(bool).
		/// </summary>
		static IntPtr n_StartAt_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StartAt (value));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to start at a boolean value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>startAt</java-name>
		[Register ("startAt", "(Z)Lcom/google/firebase/database/Query;", "GetStartAt_ZHandler")]
		public virtual unsafe global::Firebase.Database.Query StartAt (bool value)
		{
			// One boolean parameter, resolved against startAt.
			const string __id = "startAt.(Z)Lcom/google/firebase/database/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// StartAt(true) places the JNI boolean true in slot 0.
			__args [0] = new JniArgumentValue (value);
			// The result's local reference is released through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the boolean-plus-key startAt callback.
		/// </summary>
		static Delegate? cb_startAt_ZLjava_lang_String_;
		static Delegate GetStartAt_ZLjava_lang_String_Handler ()
		{
			if (cb_startAt_ZLjava_lang_String_ == null)
				cb_startAt_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_StartAt_ZLjava_lang_String_);
			return cb_startAt_ZLjava_lang_String_;
		}

		/// <summary>
		/// Copies the key out of Java, null for null.
		/// </summary>
		static IntPtr n_StartAt_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartAt (value, key));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to start at a
		/// <c>null</c>-allowed key and boolean value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>startAt</java-name>
		[Register ("startAt", "(ZLjava/lang/String;)Lcom/google/firebase/database/Query;", "GetStartAt_ZLjava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query StartAt (bool value, string? key)
		{
			// Boolean, then String key.
			const string __id = "startAt.(ZLjava/lang/String;)Lcom/google/firebase/database/Query;";
			// A null key becomes a zero handle, which Java sees as null.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// The key follows the value, as the signature orders them.
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the key reference after the call.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the double startAt callback.
		/// </summary>
		static Delegate? cb_startAt_D;
		static Delegate GetStartAt_DHandler ()
		{
			if (cb_startAt_D == null)
				cb_startAt_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_StartAt_D);
			return cb_startAt_D;
		}

		/// <summary>
		/// Sends the double through unchanged.
		/// </summary>
		static IntPtr n_StartAt_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StartAt (value));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to start at a double-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>startAt</java-name>
		[Register ("startAt", "(D)Lcom/google/firebase/database/Query;", "GetStartAt_DHandler")]
		public virtual unsafe global::Firebase.Database.Query StartAt (double value)
		{
			// One double parameter.
			const string __id = "startAt.(D)Lcom/google/firebase/database/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// StartAt(0) becomes StartAt(0.0) through the implicit conversion, so Java receives
			// 0.0.
			__args [0] = new JniArgumentValue (value);
			// Wraps the Query that Java returns.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for the double-plus-key startAt callback.
		/// </summary>
		static Delegate? cb_startAt_DLjava_lang_String_;
		static Delegate GetStartAt_DLjava_lang_String_Handler ()
		{
			if (cb_startAt_DLjava_lang_String_ == null)
				cb_startAt_DLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDL_L) n_StartAt_DLjava_lang_String_);
			return cb_startAt_DLjava_lang_String_;
		}

		/// <summary>
		/// Converts only the key before forwarding.
		/// </summary>
		static IntPtr n_StartAt_DLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, double value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartAt (value, key));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to start at a
		/// <c>null</c>-allowed key and double-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>startAt</java-name>
		[Register ("startAt", "(DLjava/lang/String;)Lcom/google/firebase/database/Query;", "GetStartAt_DLjava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query StartAt (double value, string? key)
		{
			// Double, then String key.
			const string __id = "startAt.(DLjava/lang/String;)Lcom/google/firebase/database/Query;";
			// The key reference exists before the try begins.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// The key is placed in slot 1.
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the key on both the success and the exception path.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cache for the string startAt callback.
		/// </summary>
		static Delegate? cb_startAt_Ljava_lang_String_;
		static Delegate GetStartAt_Ljava_lang_String_Handler ()
		{
			if (cb_startAt_Ljava_lang_String_ == null)
				cb_startAt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartAt_Ljava_lang_String_);
			return cb_startAt_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java String into a managed string, or null, and forwards it.
		/// </summary>
		static IntPtr n_StartAt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartAt (value));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to start at a string-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>startAt</java-name>
		[Register ("startAt", "(Ljava/lang/String;)Lcom/google/firebase/database/Query;", "GetStartAt_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query StartAt (string? value)
		{
			// One String parameter.
			const string __id = "startAt.(Ljava/lang/String;)Lcom/google/firebase/database/Query;";
			// StartAt(null) binds to this overload, and Java receives a null String.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Calls startAt with the value handle in slot 0.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the value string after the call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the two-string startAt callback.
		/// </summary>
		static Delegate? cb_startAt_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetStartAt_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_startAt_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_startAt_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_StartAt_Ljava_lang_String_Ljava_lang_String_);
			return cb_startAt_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts value and key separately, keeping null as null.
		/// </summary>
		static IntPtr n_StartAt_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_key)
		{
			global::Firebase.Database.Query __this = global::Java.Lang.Object.GetObject<Firebase.Database.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartAt (value, key));
		}

		/// <summary>
		/// <para>Creates a <c>Query</c> which is set to start at a
		/// <c>null</c>-allowed key and string-flavored value.</para>
		/// </summary>
		/// <returns>
		/// <para>The new <c>Query</c>.</para>
		/// </returns>
		/// <java-name>startAt</java-name>
		[Register ("startAt", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/Query;", "GetStartAt_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Database.Query StartAt (string? value, string? key)
		{
			// Two Strings, value first and key second.
			const string __id = "startAt.(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/Query;";
			IntPtr native_value = JNIEnv.NewString (value);
			// Both references are created before the try; either can be zero for a null input.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_value);
				__args [1] = new JniArgumentValue (native_key);
				// Slot order follows the signature: value, then key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes both local references, value first and then key.
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// The single lookup table for this class, built from the Java class name and
		/// typeof(Query); every id string above is resolved against it. Although it is declared
		/// last, static initialization runs it before any member above reads it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/Query", typeof (Query));
	}
}
