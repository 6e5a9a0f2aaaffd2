/*
 * Exposes a Java abstract event-registration class to managed code and routes calls both ways.
 * Managed calls go out through _members, which finds each Java method by its name and JNI
 * signature and invokes it on the Java peer. Java calls into a managed subclass come back through
 * the static n_ callbacks, whose delegates the Get…Handler methods named in each Register
 * attribute build lazily. Abstract members must be implemented by a managed subclass, while
 * EventRegistrationInvoker forwards them to an existing Java object. The Zombied event keeps one
 * listener implementor per instance and installs or clears it through SetOnZombied.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database.Core {
	/// <summary>
	/// DoNotGenerateAcw binds this type to the existing Java class instead of emitting a Java
	/// wrapper for it; a managed subclass without the flag does get a wrapper, and that wrapper is
	/// what sends Java calls into the n_ callbacks below.
	/// </summary>
	[Register ("com/google/firebase/database/core/EventRegistration", DoNotGenerateAcw = true)]
	public abstract class EventRegistration : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance of this class; it resolves and caches Java method IDs from the
		/// "name.signature" strings used below, and typeof (EventRegistration) is the type it
		/// compares against to choose virtual or non-virtual dispatch.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/core/EventRegistration", typeof (EventRegistration));

		/// <summary>
		/// Each cb_ field stays null until the runtime first asks for its handler, is then built
		/// once, and is held here so the delegate native code calls is not collected.
		/// </summary>
		static Delegate cb_isUserInitiated;
		static Delegate cb_setIsUserInitiated_Z;
		static Delegate cb_isZombied;
		static Delegate cb_getQuerySpec;
		static Delegate cb_clone_Lcom_google_firebase_database_core_view_QuerySpec_;
		static Delegate cb_createEvent_Lcom_google_firebase_database_core_view_Change_Lcom_google_firebase_database_core_view_QuerySpec_;
		static Delegate cb_fireCancelEvent_Lcom_google_firebase_database_DatabaseError_;
		static Delegate cb_fireEvent_Lcom_google_firebase_database_core_view_DataEvent_;
		static Delegate cb_isSameListener_Lcom_google_firebase_database_core_EventRegistration_;
		static Delegate cb_respondsTo_Lcom_google_firebase_database_core_view_Event_EventType_;
		static Delegate cb_setOnZombied_Lcom_google_firebase_database_core_EventRegistrationZombieListener_;
		static Delegate cb_zombify;

		/// <summary>
		/// Shared by the add and remove accessors of Zombied so both reach the same implementor;
		/// because it is weak, an add after the implementor has been collected creates a fresh one.
		/// </summary>
		WeakReference weak_implementor_SetOnZombied;

		/// <summary>
		/// Raw JNI class handle of the Java type, for code that needs a jclass rather than a peer
		/// object.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// binding stands for, so calls from a managed subclass can be told apart from calls on the
		/// bound type itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected EventRegistration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe EventRegistration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java side is constructing this object and already
			// attached it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType () rather than typeof (EventRegistration) lets a managed subclass get an
			// instance of its own Java wrapper class, and the local reference from
			// StartCreateInstance is handed to this object via TransferLocalRef before the Java
			// constructor runs in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Java looks this handler up by the name in the Register attribute on IsUserInitiated;
		/// JNINativeWrapper wraps n_IsUserInitiated so a managed exception is handled at the JNI
		/// boundary instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetIsUserInitiatedHandler ()
		{
			if (cb_isUserInitiated == null)
				cb_isUserInitiated = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsUserInitiated));
			return cb_isUserInitiated;
		}

		/// <summary>
		/// Entry point when Java calls isUserInitiated on a managed subclass; DoNotTransfer is used
		/// because the reference belongs to the calling JNI frame, and GetObject returns the
		/// managed peer bound to native__this.
		/// </summary>
		static bool n_IsUserInitiated (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EventRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUserInitiated;
		}

		static Delegate GetSetIsUserInitiated_ZHandler ()
		{
			if (cb_setIsUserInitiated_Z == null)
				cb_setIsUserInitiated_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetIsUserInitiated_Z));
			return cb_setIsUserInitiated_Z;
		}

		/// <summary>
		/// Java passes the new flag as a jboolean, which arrives here as bool and goes to the
		/// managed setter, so a subclass override sees Java-initiated writes too.
		/// </summary>
		static void n_SetIsUserInitiated_Z (IntPtr jnienv, IntPtr native__this, bool isUserInitiated)
		{
			var __this = global::Java.Lang.Object.GetObject<EventRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsUserInitiated = isUserInitiated;
		}

		/// <summary>
		/// InvokeVirtual… calls Java virtually when the object's type is exactly the bound type and
		/// non-virtually otherwise, so a subclass override calling base reaches the Java
		/// implementation instead of looping back into itself.
		/// </summary>
		public virtual unsafe bool IsUserInitiated {
			[Register ("isUserInitiated", "()Z", "GetIsUserInitiatedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isUserInitiated.()Z", this, null);
			}
			[Register ("setIsUserInitiated", "(Z)V", "GetSetIsUserInitiated_ZHandler")]
			set {
				// One argument slot matches the single Z in the "(Z)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIsUserInitiated.(Z)V", this, __args);
			}
		}

		static Delegate GetIsZombiedHandler ()
		{
			if (cb_isZombied == null)
				cb_isZombied = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsZombied));
			return cb_isZombied;
		}

		static bool n_IsZombied (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EventRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsZombied;
		}

		/// <summary>
		/// Read-only here; the Java state it reports changes through Zombify, not through a managed
		/// setter.
		/// </summary>
		public virtual unsafe bool IsZombied {
			[Register ("isZombied", "()Z", "GetIsZombiedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isZombied.()Z", this, null);
			}
		}

		static Delegate GetGetQuerySpecHandler ()
		{
			if (cb_getQuerySpec == null)
				cb_getQuerySpec = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetQuerySpec));
			return cb_getQuerySpec;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to return, leaving the managed
		/// wrapper's own reference untouched.
		/// </summary>
		static IntPtr n_GetQuerySpec (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EventRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.QuerySpec);
		}

		/// <summary>
		/// Each abstract member below must be overridden by a managed subclass; Java calls reach
		/// those overrides through the matching n_ callback, and EventRegistrationInvoker supplies
		/// overrides that forward to Java.
		/// </summary>
		public abstract global::Firebase.Database.Core.View.QuerySpec QuerySpec {
			[Register ("getQuerySpec", "()Lcom/google/firebase/database/core/view/QuerySpec;", "GetGetQuerySpecHandler")]
			get;
		}

		static Delegate GetClone_Lcom_google_firebase_database_core_view_QuerySpec_Handler ()
		{
			if (cb_clone_Lcom_google_firebase_database_core_view_QuerySpec_ == null)
				cb_clone_Lcom_google_firebase_database_core_view_QuerySpec_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Clone_Lcom_google_firebase_database_core_view_QuerySpec_));
			return cb_clone_Lcom_google_firebase_database_core_view_QuerySpec_;
		}

		static IntPtr n_Clone_Lcom_google_firebase_database_core_view_QuerySpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EventRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Parameters use DoNotTransfer for the same reason as native__this: Java still owns
			// the references for the length of the call.
			var p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QuerySpec> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The clone returned by the managed override goes back to Java as a fresh local
			// reference, just as QuerySpec does.
			return JNIEnv.ToLocalJniHandle (__this.Clone (p0));
		}

		[Register ("clone", "(Lcom/google/firebase/database/core/view/QuerySpec;)Lcom/google/firebase/database/core/EventRegistration;", "GetClone_Lcom_google_firebase_database_core_view_QuerySpec_Handler")]
		public abstract EventRegistration Clone (global::Firebase.Database.Core.View.QuerySpec p0);

		static Delegate GetCreateEvent_Lcom_google_firebase_database_core_view_Change_Lcom_google_firebase_database_core_view_QuerySpec_Handler ()
		{
			if (cb_createEvent_Lcom_google_firebase_database_core_view_Change_Lcom_google_firebase_database_core_view_QuerySpec_ == null)
				cb_createEvent_Lcom_google_firebase_database_core_view_Change_Lcom_google_firebase_database_core_view_QuerySpec_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_CreateEvent_Lcom_google_firebase_database_core_view_Change_Lcom_google_firebase_database_core_view_QuerySpec_));
			return cb_createEvent_Lcom_google_firebase_database_core_view_Change_Lcom_google_firebase_database_core_view_QuerySpec_;
		}

		/// <summary>
		/// Two object arguments arrive in the order of the Java signature, Change then QuerySpec,
		/// and are wrapped before the managed CreateEvent runs.
		/// </summary>
		static IntPtr n_CreateEvent_Lcom_google_firebase_database_core_view_Change_Lcom_google_firebase_database_core_view_QuerySpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<EventRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QuerySpec> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateEvent (p0, p1));
		}

		[Register ("createEvent", "(Lcom/google/firebase/database/core/view/Change;Lcom/google/firebase/database/core/view/QuerySpec;)Lcom/google/firebase/database/core/view/DataEvent;", "GetCreateEvent_Lcom_google_firebase_database_core_view_Change_Lcom_google_firebase_database_core_view_QuerySpec_Handler")]
		public abstract global::Firebase.Database.Core.View.DataEvent CreateEvent (global::Firebase.Database.Core.View.Change p0, global::Firebase.Database.Core.View.QuerySpec p1);

		static Delegate GetFireCancelEvent_Lcom_google_firebase_database_DatabaseError_Handler ()
		{
			if (cb_fireCancelEvent_Lcom_google_firebase_database_DatabaseError_ == null)
				cb_fireCancelEvent_Lcom_google_firebase_database_DatabaseError_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_FireCancelEvent_Lcom_google_firebase_database_DatabaseError_));
			return cb_fireCancelEvent_Lcom_google_firebase_database_DatabaseError_;
		}

		/// <summary>
		/// Void callbacks such as this one and FireEvent return nothing to Java; they only wrap the
		/// argument and pass it on.
		/// </summary>
		static void n_FireCancelEvent_Lcom_google_firebase_database_DatabaseError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EventRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FireCancelEvent (p0);
		}

		[Register ("fireCancelEvent", "(Lcom/google/firebase/database/DatabaseError;)V", "GetFireCancelEvent_Lcom_google_firebase_database_DatabaseError_Handler")]
		public abstract void FireCancelEvent (global::Firebase.Database.DatabaseError p0);

		static Delegate GetFireEvent_Lcom_google_firebase_database_core_view_DataEvent_Handler ()
		{
			if (cb_fireEvent_Lcom_google_firebase_database_core_view_DataEvent_ == null)
				cb_fireEvent_Lcom_google_firebase_database_core_view_DataEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_FireEvent_Lcom_google_firebase_database_core_view_DataEvent_));
			return cb_fireEvent_Lcom_google_firebase_database_core_view_DataEvent_;
		}

		static void n_FireEvent_Lcom_google_firebase_database_core_view_DataEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EventRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.DataEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FireEvent (p0);
		}

		[Register ("fireEvent", "(Lcom/google/firebase/database/core/view/DataEvent;)V", "GetFireEvent_Lcom_google_firebase_database_core_view_DataEvent_Handler")]
		public abstract void FireEvent (global::Firebase.Database.Core.View.DataEvent p0);

		static Delegate GetIsSameListener_Lcom_google_firebase_database_core_EventRegistration_Handler ()
		{
			if (cb_isSameListener_Lcom_google_firebase_database_core_EventRegistration_ == null)
				cb_isSameListener_Lcom_google_firebase_database_core_EventRegistration_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsSameListener_Lcom_google_firebase_database_core_EventRegistration_));
			return cb_isSameListener_Lcom_google_firebase_database_core_EventRegistration_;
		}

		/// <summary>
		/// The other registration is wrapped as EventRegistration as well, so it may be a managed
		/// subclass or an invoker around a plain Java object.
		/// </summary>
		static bool n_IsSameListener_Lcom_google_firebase_database_core_EventRegistration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EventRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<EventRegistration> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSameListener (p0);
		}

		[Register ("isSameListener", "(Lcom/google/firebase/database/core/EventRegistration;)Z", "GetIsSameListener_Lcom_google_firebase_database_core_EventRegistration_Handler")]
		public abstract bool IsSameListener (EventRegistration p0);

		static Delegate GetRespondsTo_Lcom_google_firebase_database_core_view_Event_EventType_Handler ()
		{
			if (cb_respondsTo_Lcom_google_firebase_database_core_view_Event_EventType_ == null)
				cb_respondsTo_Lcom_google_firebase_database_core_view_Event_EventType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_RespondsTo_Lcom_google_firebase_database_core_view_Event_EventType_));
			return cb_respondsTo_Lcom_google_firebase_database_core_view_Event_EventType_;
		}

		static bool n_RespondsTo_Lcom_google_firebase_database_core_view_Event_EventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EventRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event type is looked up as its managed binding type before RespondsTo decides
			// whether this registration handles it.
			var p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.EventEventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RespondsTo (p0);
		}

		[Register ("respondsTo", "(Lcom/google/firebase/database/core/view/Event$EventType;)Z", "GetRespondsTo_Lcom_google_firebase_database_core_view_Event_EventType_Handler")]
		public abstract bool RespondsTo (global::Firebase.Database.Core.View.EventEventType p0);

		static Delegate GetSetOnZombied_Lcom_google_firebase_database_core_EventRegistrationZombieListener_Handler ()
		{
			if (cb_setOnZombied_Lcom_google_firebase_database_core_EventRegistrationZombieListener_ == null)
				cb_setOnZombied_Lcom_google_firebase_database_core_EventRegistrationZombieListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOnZombied_Lcom_google_firebase_database_core_EventRegistrationZombieListener_));
			return cb_setOnZombied_Lcom_google_firebase_database_core_EventRegistrationZombieListener_;
		}

		static void n_SetOnZombied_Lcom_google_firebase_database_core_EventRegistrationZombieListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<EventRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped through the interface type, so Java can pass any
			// implementation, including the implementor that Zombied installs.
			var listener = global::Java.Lang.Object.GetObject<IEventRegistrationZombieListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnZombied (listener);
		}

		/// <summary>
		/// Takes one listener, so the Zombied event and direct calls to this method go through the
		/// same Java setter.
		/// </summary>
		[Register ("setOnZombied", "(Lcom/google/firebase/database/core/EventRegistrationZombieListener;)V", "GetSetOnZombied_Lcom_google_firebase_database_core_EventRegistrationZombieListener_Handler")]
		public virtual unsafe void SetOnZombied (IEventRegistrationZombieListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes IntPtr.Zero, which Java receives as null; a non-null
				// listener must derive from Java.Lang.Object, otherwise the cast throws
				// InvalidCastException before any Java call is made.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnZombied.(Lcom/google/firebase/database/core/EventRegistrationZombieListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the Java call returns, so its handle
				// stays valid while Java uses the raw value.
				GC.KeepAlive (listener);
			}
		}

		static Delegate GetZombifyHandler ()
		{
			if (cb_zombify == null)
				cb_zombify = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Zombify));
			return cb_zombify;
		}

		static void n_Zombify (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EventRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Zombify ();
		}

		[Register ("zombify", "()V", "GetZombifyHandler")]
		public virtual unsafe void Zombify ()
		{
			// Dispatch follows the same virtual or non-virtual rule as IsUserInitiated.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("zombify.()V", this, null);
		}

		/// <summary>
		/// Presents setOnZombied as a multicast .NET event: one implementor object carries every
		/// subscribed handler, and Java holds only that implementor.
		/// </summary>
		public event EventHandler<EventRegistrationZombieEventArgs> Zombied {
			add {
				// When no live implementor is held, one is built by the factory below and passed
				// to SetOnZombied; the new handler is then appended to it.
				EventHelper.AddEventHandler<IEventRegistrationZombieListener, IEventRegistrationZombieListenerImplementor> (
						ref weak_implementor_SetOnZombied,
						__CreateIEventRegistrationZombieListenerImplementor,
						SetOnZombied,
						__h => __h.Handler += value);
			}
			remove {
				// After the handler is removed, __IsEmpty decides whether the implementor still
				// has subscribers; if not, SetOnZombied (null) clears the Java listener.
				EventHelper.RemoveEventHandler<IEventRegistrationZombieListener, IEventRegistrationZombieListenerImplementor> (
						ref weak_implementor_SetOnZombied,
						IEventRegistrationZombieListenerImplementor.__IsEmpty,
						__v => SetOnZombied (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this registration to the implementor, which uses it when it raises Zombied.
		/// </summary>
		IEventRegistrationZombieListenerImplementor __CreateIEventRegistrationZombieListenerImplementor ()
		{
			return new IEventRegistrationZombieListenerImplementor (this);
		}
	}

	[Register ("com/google/firebase/database/core/EventRegistration", DoNotGenerateAcw = true)]
	internal class EventRegistrationInvoker : EventRegistration {
		/// <summary>
		/// Its own _members makes EventRegistrationInvoker the threshold type, so calls made
		/// through this wrapper dispatch virtually on the Java object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/core/EventRegistration", typeof (EventRegistrationInvoker));

		public EventRegistrationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Firebase.Database.Core.View.QuerySpec QuerySpec {
			[Register ("getQuerySpec", "()Lcom/google/firebase/database/core/view/QuerySpec;", "GetGetQuerySpecHandler")]
			get {
				// InvokeAbstract… calls are always virtual, as there is no managed implementation
				// to skip; TransferLocalRef lets the returned wrapper own the local reference Java
				// produced.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getQuerySpec.()Lcom/google/firebase/database/core/view/QuerySpec;", this, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QuerySpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("clone", "(Lcom/google/firebase/database/core/view/QuerySpec;)Lcom/google/firebase/database/core/EventRegistration;", "GetClone_Lcom_google_firebase_database_core_view_QuerySpec_Handler")]
		public override unsafe EventRegistration Clone (global::Firebase.Database.Core.View.QuerySpec p0)
		{
			// The finally block runs even when the Java call throws, so p0 stays reachable until
			// the call has ended.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("clone.(Lcom/google/firebase/database/core/view/QuerySpec;)Lcom/google/firebase/database/core/EventRegistration;", this, __args);
				// The returned registration is wrapped like any other object, so a clone without a
				// managed peer comes back as another invoker.
				return global::Java.Lang.Object.GetObject<EventRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("createEvent", "(Lcom/google/firebase/database/core/view/Change;Lcom/google/firebase/database/core/view/QuerySpec;)Lcom/google/firebase/database/core/view/DataEvent;", "GetCreateEvent_Lcom_google_firebase_database_core_view_Change_Lcom_google_firebase_database_core_view_QuerySpec_Handler")]
		public override unsafe global::Firebase.Database.Core.View.DataEvent CreateEvent (global::Firebase.Database.Core.View.Change p0, global::Firebase.Database.Core.View.QuerySpec p1)
		{
			try {
				// Two slots, filled in signature order; a null argument on either side is passed
				// to Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createEvent.(Lcom/google/firebase/database/core/view/Change;Lcom/google/firebase/database/core/view/QuerySpec;)Lcom/google/firebase/database/core/view/DataEvent;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.DataEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[Register ("fireCancelEvent", "(Lcom/google/firebase/database/DatabaseError;)V", "GetFireCancelEvent_Lcom_google_firebase_database_DatabaseError_Handler")]
		public override unsafe void FireCancelEvent (global::Firebase.Database.DatabaseError p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// Void result, so only the argument needs marshalling and no returned reference
				// must be released.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("fireCancelEvent.(Lcom/google/firebase/database/DatabaseError;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("fireEvent", "(Lcom/google/firebase/database/core/view/DataEvent;)V", "GetFireEvent_Lcom_google_firebase_database_core_view_DataEvent_Handler")]
		public override unsafe void FireEvent (global::Firebase.Database.Core.View.DataEvent p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("fireEvent.(Lcom/google/firebase/database/core/view/DataEvent;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("isSameListener", "(Lcom/google/firebase/database/core/EventRegistration;)Z", "GetIsSameListener_Lcom_google_firebase_database_core_EventRegistration_Handler")]
		public override unsafe bool IsSameListener (EventRegistration p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The jboolean from Java comes back as bool, and the finally block still keeps p0
				// alive until the call returns.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isSameListener.(Lcom/google/firebase/database/core/EventRegistration;)Z", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("respondsTo", "(Lcom/google/firebase/database/core/view/Event$EventType;)Z", "GetRespondsTo_Lcom_google_firebase_database_core_view_Event_EventType_Handler")]
		public override unsafe bool RespondsTo (global::Firebase.Database.Core.View.EventEventType p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is read through a cast to Java.Lang.Object, so the event type must be
				// a Java-backed object or the cast throws.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("respondsTo.(Lcom/google/firebase/database/core/view/Event$EventType;)Z", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
