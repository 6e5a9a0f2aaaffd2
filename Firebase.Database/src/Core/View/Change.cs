/*
 * Wraps a Java Change object that carries an event type, a child key, new and old indexed nodes,
 * and a previous key. Static factories call Java static methods to build a Change for each kind of
 * event, in overloads taking IndexedNode or any INode. The getters and ChangeWithPrevName call
 * Java virtual methods. Each one is paired with a cached delegate and an n_ callback, so Java can
 * reach a managed subclass override. All calls share one _members lookup table keyed by
 * name.signature strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database.Core.View
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']"
    [global::Android.Runtime.Register("com/google/firebase/database/core/view/Change", DoNotGenerateAcw=true)]
    public class Change : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for com/google/firebase/database/core/view/Change, taken from the
        /// shared table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base class the same lookup table, so base-class calls resolve against this
        /// Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the base tell whether the runtime object is exactly
        /// Change or a managed subclass. That choice decides how the virtual getters below
        /// dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Protected, so subclasses can wrap an existing Java reference. There is no public
        /// constructor, so managed code gets instances from the static factories,
        /// ChangeWithPrevName or Java.
        /// </summary>
        protected Change (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Delegate for getChildKey, built on first request by GetGetChildKeyHandler and then
        /// reused. The Register attribute on ChildKey names that handler, so the runtime can route
        /// Java calls of getChildKey on a managed subclass to n_GetChildKey.
        /// </summary>
        static global::System.Delegate? cb_getChildKey;
		static global::System.Delegate GetGetChildKeyHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetChildKey with the runtime's handling for
			// exceptions raised while Java is calling into managed code.
			if (cb_getChildKey == null)
				cb_getChildKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChildKey);
			return cb_getChildKey;
		}

		/// <summary>
		/// Entry point when Java calls getChildKey. The receiver is looked up as its managed peer
		/// with DoNotTransfer, because the reference belongs to the JNI caller.
		/// </summary>
		static IntPtr n_GetChildKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.Change __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed ChildKey property, which may be an override, and hands the result
			// back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ChildKey);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='getChildKey' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.Snapshot.ChildKey? ChildKey {
			[global::Android.Runtime.Register ("getChildKey", "()Lcom/google/firebase/database/snapshot/ChildKey;", "GetGetChildKeyHandler")]
			get {
				const string __id = "getChildKey.()Lcom/google/firebase/database/snapshot/ChildKey;";

				// InvokeVirtualObjectMethod compares this object's type with the bound type to
				// pick a virtual or non-virtual Java call. As a result, a subclass override that
				// calls base.ChildKey reaches the Java getter instead of looping back through
				// n_GetChildKey.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the ChildKey wrapper, so
				// no separate release is needed.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// Each remaining getter repeats the same trio: a lazily created static delegate, its
        /// handler method named in Register, and an n_ callback that forwards to the managed
        /// property.
        /// </summary>
        static global::System.Delegate? cb_getEventType;
		static global::System.Delegate GetGetEventTypeHandler ()
		{
			if (cb_getEventType == null)
				cb_getEventType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventType);
			return cb_getEventType;
		}

		static IntPtr n_GetEventType (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.Change __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// EventEventType is itself a Java object wrapper, so it goes back to Java as a local
			// reference like the other results.
			return JNIEnv.ToLocalJniHandle (__this.EventType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='getEventType' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.Core.View.EventEventType EventType {
			[global::Android.Runtime.Register ("getEventType", "()Lcom/google/firebase/database/core/view/Event$EventType;", "GetGetEventTypeHandler")]
			get {
				const string __id = "getEventType.()Lcom/google/firebase/database/core/view/Event$EventType;";

				// Same dispatch as ChildKey. The signature key names the nested Java type
				// Event$EventType, using the $ separator that JNI uses for nested classes.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.EventEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// Delegate cache for getIndexedNode. OldIndexedNode below has the same return type but a
        /// different Java method, so the two keep separate delegates and keys.
        /// </summary>
        static global::System.Delegate? cb_getIndexedNode;
		static global::System.Delegate GetGetIndexedNodeHandler ()
		{
			if (cb_getIndexedNode == null)
				cb_getIndexedNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIndexedNode);
			return cb_getIndexedNode;
		}

		static IntPtr n_GetIndexedNode (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.Change __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IndexedNode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='getIndexedNode' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.Snapshot.IndexedNode? IndexedNode {
			[global::Android.Runtime.Register ("getIndexedNode", "()Lcom/google/firebase/database/snapshot/IndexedNode;", "GetGetIndexedNodeHandler")]
			get {
				const string __id = "getIndexedNode.()Lcom/google/firebase/database/snapshot/IndexedNode;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned node arrives as a local reference that the IndexedNode wrapper
				// takes over.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        static global::System.Delegate? cb_getOldIndexedNode;
		static global::System.Delegate GetGetOldIndexedNodeHandler ()
		{
			if (cb_getOldIndexedNode == null)
				cb_getOldIndexedNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOldIndexedNode);
			return cb_getOldIndexedNode;
		}

		static IntPtr n_GetOldIndexedNode (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.Change __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards OldIndexedNode, not IndexedNode; swapping the two properties here would
			// hand Java the other node.
			return JNIEnv.ToLocalJniHandle (__this.OldIndexedNode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='getOldIndexedNode' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.Snapshot.IndexedNode? OldIndexedNode {
			[global::Android.Runtime.Register ("getOldIndexedNode", "()Lcom/google/firebase/database/snapshot/IndexedNode;", "GetGetOldIndexedNodeHandler")]
			get {
				const string __id = "getOldIndexedNode.()Lcom/google/firebase/database/snapshot/IndexedNode;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// PrevName shares ChildKey's return type but maps to its own Java method, getPrevName, so
        /// its key and delegate stay separate.
        /// </summary>
        static global::System.Delegate? cb_getPrevName;
		static global::System.Delegate GetGetPrevNameHandler ()
		{
			if (cb_getPrevName == null)
				cb_getPrevName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrevName);
			return cb_getPrevName;
		}

		static IntPtr n_GetPrevName (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.Change __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed PrevName, possibly from an override, as a fresh local reference
			// for Java.
			return JNIEnv.ToLocalJniHandle (__this.PrevName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='getPrevName' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.Snapshot.ChildKey? PrevName {
			[global::Android.Runtime.Register ("getPrevName", "()Lcom/google/firebase/database/snapshot/ChildKey;", "GetGetPrevNameHandler")]
			get {
				const string __id = "getPrevName.()Lcom/google/firebase/database/snapshot/ChildKey;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// This delegate uses the _JniMarshal_PPL_L shape: JNI environment, receiver and one object
        /// argument, returning an object. The getters use the argument-less _JniMarshal_PP_L.
        /// </summary>
        static global::System.Delegate? cb_changeWithPrevName_Lcom_google_firebase_database_snapshot_ChildKey_;
		static global::System.Delegate GetChangeWithPrevName_Lcom_google_firebase_database_snapshot_ChildKey_Handler ()
		{
			if (cb_changeWithPrevName_Lcom_google_firebase_database_snapshot_ChildKey_ == null)
				cb_changeWithPrevName_Lcom_google_firebase_database_snapshot_ChildKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ChangeWithPrevName_Lcom_google_firebase_database_snapshot_ChildKey_);
			return cb_changeWithPrevName_Lcom_google_firebase_database_snapshot_ChildKey_;
		}

		/// <summary>
		/// Java-to-managed path for changeWithPrevName. The receiver and the prevName argument are
		/// both borrowed references, so both are wrapped with DoNotTransfer and left for the JNI
		/// caller to release.
		/// </summary>
		static IntPtr n_ChangeWithPrevName_Lcom_google_firebase_database_snapshot_ChildKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_prevName)
		{
			global::Firebase.Database.Core.View.Change __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.ChildKey? prevName = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_prevName, JniHandleOwnership.DoNotTransfer);
			// The Change returned by the managed method, possibly from an override, goes back to
			// Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ChangeWithPrevName (prevName));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='changeWithPrevName' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey']]"
		[global::Android.Runtime.Register ("changeWithPrevName", "(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/core/view/Change;", "GetChangeWithPrevName_Lcom_google_firebase_database_snapshot_ChildKey_Handler")]
		public virtual unsafe global::Firebase.Database.Core.View.Change? ChangeWithPrevName (global::Firebase.Database.Snapshot.ChildKey? prevName)
		{
			// Managed-to-Java path: prevName is passed as a JNI object argument, and the Change
			// that Java returns is wrapped as a separate peer.
			const string __id = "changeWithPrevName.(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/core/view/Change;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null prevName is passed as IntPtr.Zero, which Java sees as null; the Java
				// method decides whether null is accepted.
				__args [0] = new JniArgumentValue (prevName == null ? IntPtr.Zero : ((global::Java.Lang.Object) prevName).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the prevName wrapper alive through the Java call, so its handle stays
				// valid until the call returns.
				GC.KeepAlive (prevName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='childAddedChange' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='com.google.firebase.database.snapshot.IndexedNode']]"
		[global::Android.Runtime.Register ("childAddedChange", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/IndexedNode;)Lcom/google/firebase/database/core/view/Change;", "")]
		public static unsafe global::Firebase.Database.Core.View.Change? ChildAddedChange (global::Firebase.Database.Snapshot.ChildKey? child, global::Firebase.Database.Snapshot.IndexedNode? snapshot)
		{
			// Static factories pass no receiver; StaticMethods resolves the method on the bound
			// Java class by its name.signature key. The IndexedNode and INode overloads differ
			// only in that signature, which picks the matching Java overload.
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Argument slots follow the Java parameter order, child then snapshot; each null
				// becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				__args [1] = new JniArgumentValue (snapshot == null ? IntPtr.Zero : ((global::Java.Lang.Object) snapshot).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("childAddedChange.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/IndexedNode;)Lcom/google/firebase/database/core/view/Change;", __args);
				// The new Java Change arrives as a local reference and is wrapped with
				// TransferLocalRef, so the wrapper owns it.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay alive until the static call returns, because only their raw
				// handles were copied into the slots.
				GC.KeepAlive (child);
				GC.KeepAlive (snapshot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='childAddedChange' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='com.google.firebase.database.snapshot.Node']]"
		[global::Android.Runtime.Register ("childAddedChange", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/core/view/Change;", "")]
		public static unsafe global::Firebase.Database.Core.View.Change? ChildAddedChange (global::Firebase.Database.Snapshot.ChildKey? child, global::Firebase.Database.Snapshot.INode? snapshot)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				// snapshot is typed as the INode interface, so it is cast to Java.Lang.Object to
				// reach Handle. A null snapshot yields IntPtr.Zero through ?. and ??. An INode
				// that is not a Java.Lang.Object makes the cast throw InvalidCastException before
				// Java is called.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) snapshot)?.Handle ?? IntPtr.Zero);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("childAddedChange.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/core/view/Change;", __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (child);
				GC.KeepAlive (snapshot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='childChangedChange' and count(parameter)=3 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='com.google.firebase.database.snapshot.IndexedNode'] and parameter[3][@type='com.google.firebase.database.snapshot.IndexedNode']]"
		[global::Android.Runtime.Register ("childChangedChange", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/IndexedNode;Lcom/google/firebase/database/snapshot/IndexedNode;)Lcom/google/firebase/database/core/view/Change;", "")]
		public static unsafe global::Firebase.Database.Core.View.Change? ChildChangedChange (global::Firebase.Database.Snapshot.ChildKey? child, global::Firebase.Database.Snapshot.IndexedNode? snapshot, global::Firebase.Database.Snapshot.IndexedNode? oldSnapshot)
		{
			// Worked case: ChildChangedChange(key, newNode, null) puts key's handle in slot 0,
			// newNode's handle in slot 1 and IntPtr.Zero in slot 2. The three-argument IndexedNode
			// signature then selects the matching Java overload.
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				__args [1] = new JniArgumentValue (snapshot == null ? IntPtr.Zero : ((global::Java.Lang.Object) snapshot).Handle);
				__args [2] = new JniArgumentValue (oldSnapshot == null ? IntPtr.Zero : ((global::Java.Lang.Object) oldSnapshot).Handle);
				// The signature lists parameter types in order as ChildKey, IndexedNode,
				// IndexedNode, and must agree with the three filled slots.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("childChangedChange.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/IndexedNode;Lcom/google/firebase/database/snapshot/IndexedNode;)Lcom/google/firebase/database/core/view/Change;", __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (child);
				GC.KeepAlive (snapshot);
				// oldSnapshot is kept alive too, since its handle went into the third slot.
				GC.KeepAlive (oldSnapshot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='childChangedChange' and count(parameter)=3 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='com.google.firebase.database.snapshot.Node'] and parameter[3][@type='com.google.firebase.database.snapshot.Node']]"
		[global::Android.Runtime.Register ("childChangedChange", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/core/view/Change;", "")]
		public static unsafe global::Firebase.Database.Core.View.Change? ChildChangedChange (global::Firebase.Database.Snapshot.ChildKey? child, global::Firebase.Database.Snapshot.INode? snapshot, global::Firebase.Database.Snapshot.INode? oldSnapshot)
		{
			// INode overload of ChildChangedChange. Both snapshots go through the interface cast,
			// so either may be null, but a non-null value must be a Java.Lang.Object.
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) snapshot)?.Handle ?? IntPtr.Zero);
				__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) oldSnapshot)?.Handle ?? IntPtr.Zero);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("childChangedChange.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/core/view/Change;", __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (child);
				GC.KeepAlive (snapshot);
				GC.KeepAlive (oldSnapshot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='childMovedChange' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='com.google.firebase.database.snapshot.IndexedNode']]"
		[global::Android.Runtime.Register ("childMovedChange", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/IndexedNode;)Lcom/google/firebase/database/core/view/Change;", "")]
		public static unsafe global::Firebase.Database.Core.View.Change? ChildMovedChange (global::Firebase.Database.Snapshot.ChildKey? child, global::Firebase.Database.Snapshot.IndexedNode? snapshot)
		{
			// Takes the same arguments as ChildAddedChange and differs only in the Java method it
			// calls, childMovedChange.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				__args [1] = new JniArgumentValue (snapshot == null ? IntPtr.Zero : ((global::Java.Lang.Object) snapshot).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("childMovedChange.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/IndexedNode;)Lcom/google/firebase/database/core/view/Change;", __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (child);
				GC.KeepAlive (snapshot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='childMovedChange' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='com.google.firebase.database.snapshot.Node']]"
		[global::Android.Runtime.Register ("childMovedChange", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/core/view/Change;", "")]
		public static unsafe global::Firebase.Database.Core.View.Change? ChildMovedChange (global::Firebase.Database.Snapshot.ChildKey? child, global::Firebase.Database.Snapshot.INode? snapshot)
		{
			// INode variant of ChildMovedChange, with the same argument handling as the INode
			// ChildAddedChange.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) snapshot)?.Handle ?? IntPtr.Zero);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("childMovedChange.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/core/view/Change;", __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (child);
				GC.KeepAlive (snapshot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='childRemovedChange' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='com.google.firebase.database.snapshot.IndexedNode']]"
		[global::Android.Runtime.Register ("childRemovedChange", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/IndexedNode;)Lcom/google/firebase/database/core/view/Change;", "")]
		public static unsafe global::Firebase.Database.Core.View.Change? ChildRemovedChange (global::Firebase.Database.Snapshot.ChildKey? child, global::Firebase.Database.Snapshot.IndexedNode? snapshot)
		{
			// Two-argument pattern again, with the child key and snapshot passed in that order to
			// childRemovedChange.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				__args [1] = new JniArgumentValue (snapshot == null ? IntPtr.Zero : ((global::Java.Lang.Object) snapshot).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("childRemovedChange.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/IndexedNode;)Lcom/google/firebase/database/core/view/Change;", __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (child);
				GC.KeepAlive (snapshot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='childRemovedChange' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='com.google.firebase.database.snapshot.Node']]"
		[global::Android.Runtime.Register ("childRemovedChange", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/core/view/Change;", "")]
		public static unsafe global::Firebase.Database.Core.View.Change? ChildRemovedChange (global::Firebase.Database.Snapshot.ChildKey? child, global::Firebase.Database.Snapshot.INode? snapshot)
		{
			// INode variant of ChildRemovedChange; snapshot goes through the same interface cast
			// as above.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) snapshot)?.Handle ?? IntPtr.Zero);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("childRemovedChange.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/core/view/Change;", __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (child);
				GC.KeepAlive (snapshot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='Change']/method[@name='valueChange' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.IndexedNode']]"
		[global::Android.Runtime.Register ("valueChange", "(Lcom/google/firebase/database/snapshot/IndexedNode;)Lcom/google/firebase/database/core/view/Change;", "")]
		public static unsafe global::Firebase.Database.Core.View.Change? ValueChange (global::Firebase.Database.Snapshot.IndexedNode? snapshot)
		{
			// ValueChange fills a single argument slot with the snapshot and takes no child key.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (snapshot == null ? IntPtr.Zero : ((global::Java.Lang.Object) snapshot).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueChange.(Lcom/google/firebase/database/snapshot/IndexedNode;)Lcom/google/firebase/database/core/view/Change;", __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the snapshot wrapper alive until valueChange returns.
				GC.KeepAlive (snapshot);
			}
		}

        /// <summary>
        /// Shared lookup table for the Java class com/google/firebase/database/core/view/Change;
        /// every factory and getter resolves its method through it. Being static readonly, it is
        /// built once when the type is first initialized and reused by all instances.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/core/view/Change", typeof (Change));
    }
}
