/*
 * Wraps a Java IndexedNode so managed code can read its first child, last child and underlying
 * node, walk its children through Java iterators, and get updated nodes back. Each public member
 * builds a name-plus-signature id, turns its arguments into JNI values, calls the Java method
 * through the shared _members cache, and wraps the returned local reference. Each virtual member
 * also has a cached delegate and a static n_ callback. When Java calls such a method on an object
 * whose class derives from this one in managed code, the call lands in the managed override. The
 * class keeps no node state of its own, so every read and update goes to Java.
 */
using Android.Runtime;
using Firebase.Database.Snapshot;
using Java.Interop;
using System;

namespace Firebase.Database.Snapshot {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type; it binds to
	/// the Java class that already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/firebase/database/snapshot/IndexedNode", DoNotGenerateAcw=true)]
	public class IndexedNode : global::Java.Lang.Object, global::Java.Lang.IIterable {

		/// <summary>
		/// Holds the JNI class reference and caches method IDs under the __id strings used below;
		/// every member of the class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/snapshot/IndexedNode", typeof (IndexedNode));

		/// <summary>
		/// Exposes the raw JNI class handle from the same cache for code that needs the jclass
		/// itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own cache makes the base Java.Lang.Object resolve members against
		/// IndexedNode rather than against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds; the base class compares them with the runtime type to tell a plain wrapper from a
		/// managed subclass.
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
		/// The runtime calls this to wrap an existing Java object; transfer says whether the
		/// wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected IndexedNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each read makes a fresh JNI call with no arguments, and nothing is cached on the managed
		/// side.
		/// </summary>
		public virtual unsafe global::Firebase.Database.Snapshot.NamedNode FirstChild {
			[global::Android.Runtime.Register ("getFirstChild", "()Lcom/google/firebase/database/snapshot/NamedNode;", "GetGetFirstChildHandler")]
			get {
				const string __id = "getFirstChild.()Lcom/google/firebase/database/snapshot/NamedNode;";
				// For a plain wrapper the call dispatches virtually. For a managed subclass it
				// calls the Java IndexedNode method non-virtually, so an override that calls base
				// reaches Java instead of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A zero handle, meaning Java returned null, comes back as null.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NamedNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Firebase.Database.Snapshot.NamedNode LastChild {
			[global::Android.Runtime.Register ("getLastChild", "()Lcom/google/firebase/database/snapshot/NamedNode;", "GetGetLastChildHandler")]
			get {
				const string __id = "getLastChild.()Lcom/google/firebase/database/snapshot/NamedNode;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NamedNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The result is wrapped through GetObject&lt;INode&gt;, so a Java node with no managed
		/// peer is wrapped by the invoker type named on INode.
		/// </summary>
		public virtual unsafe global::Firebase.Database.Snapshot.INode Node {
			[global::Android.Runtime.Register ("getNode", "()Lcom/google/firebase/database/snapshot/Node;", "GetGetNodeHandler")]
			get {
				const string __id = "getNode.()Lcom/google/firebase/database/snapshot/Node;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delegate is reused after the first call; the static field also keeps it reachable
		/// for as long as native code holds a pointer to it.
		/// </summary>
		static Delegate? cb_getFirstChild;
#pragma warning disable 0169
		/// <summary>
		/// This name matches the connector string on FirstChild's Register attribute; the runtime
		/// calls it when it binds native methods for a managed subclass that overrides FirstChild.
		/// </summary>
		static Delegate GetGetFirstChildHandler ()
		{
			if (cb_getFirstChild is null)
				cb_getFirstChild = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstChild);
			return cb_getFirstChild;
		}

		/// <summary>
		/// Java enters here for getFirstChild on a managed subclass; jnienv is the JNI environment
		/// and native__this is the receiver.
		/// </summary>
		static IntPtr n_GetFirstChild (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the JNI call frame,
			// not to this wrapper; the ! assumes a managed peer exists for it.
			global::Firebase.Database.Snapshot.IndexedNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call goes through the virtual property so that an override runs;
			// ToLocalJniHandle returns a new local reference, or zero for null, which Java owns
			// once the callback returns.
			return JNIEnv.ToLocalJniHandle (__this.FirstChild);
		}
#pragma warning restore 0169

		static Delegate? cb_getLastChild;
#pragma warning disable 0169
		static Delegate GetGetLastChildHandler ()
		{
			if (cb_getLastChild is null)
				cb_getLastChild = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastChild);
			return cb_getLastChild;
		}

		static IntPtr n_GetLastChild (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.IndexedNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LastChild);
		}
#pragma warning restore 0169

		static Delegate? cb_getNode;
#pragma warning disable 0169
		static Delegate GetGetNodeHandler ()
		{
			if (cb_getNode is null)
				cb_getNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNode);
			return cb_getNode;
		}

		static IntPtr n_GetNode (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.IndexedNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This follows the same callback pattern as n_GetFirstChild; the only difference is
			// which property is read.
			return JNIEnv.ToLocalJniHandle (__this.Node);
		}
#pragma warning restore 0169

		/// <summary>
		/// The empty connector means Java can never call back into this method, since a static
		/// method has no override to route to.
		/// </summary>
		[global::Android.Runtime.Register ("from", "(Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/IndexedNode;", "")]
		public static unsafe global::Firebase.Database.Snapshot.IndexedNode From (global::Firebase.Database.Snapshot.INode i)
		{
			const string __id = "from.(Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/IndexedNode;";
			try {
				// The argument block is sized to the Java parameter count, here 1, and lives only
				// for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null i becomes IntPtr.Zero, which Java sees as null. A non-null i must derive
				// from Java.Lang.Object, or the cast throws InvalidCastException before any JNI
				// call.
				__args [0] = new JniArgumentValue (i == null ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds i until the JNI call has returned; without it the GC could
				// collect i's wrapper and release its handle while Java still uses it.
				global::System.GC.KeepAlive (i);
			}
		}

		/// <summary>
		/// This works like the one-argument From, with j passed as the second argument; the
		/// overloads differ only in the signature string that picks the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("from", "(Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/snapshot/Index;)Lcom/google/firebase/database/snapshot/IndexedNode;", "")]
		public static unsafe global::Firebase.Database.Snapshot.IndexedNode From (global::Firebase.Database.Snapshot.INode i, global::Firebase.Database.Snapshot.Index j)
		{
			const string __id = "from.(Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/snapshot/Index;)Lcom/google/firebase/database/snapshot/IndexedNode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (i == null ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
				__args [1] = new JniArgumentValue (j == null ? IntPtr.Zero : ((global::Java.Lang.Object) j).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (i);
				global::System.GC.KeepAlive (j);
			}
		}

		/// <summary>
		/// The order of i, j and k in __args must match the JNI signature (ChildKey, then Node,
		/// then Index), or Java receives arguments of the wrong types.
		/// </summary>
		[global::Android.Runtime.Register ("getPredecessorChildName", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/snapshot/Index;)Lcom/google/firebase/database/snapshot/ChildKey;", "GetGetPredecessorChildName_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Index_Handler")]
		public virtual unsafe global::Firebase.Database.Snapshot.ChildKey GetPredecessorChildName (global::Firebase.Database.Snapshot.ChildKey i, global::Firebase.Database.Snapshot.INode j, global::Firebase.Database.Snapshot.Index k)
		{
			const string __id = "getPredecessorChildName.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/snapshot/Index;)Lcom/google/firebase/database/snapshot/ChildKey;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (i == null ? IntPtr.Zero : i.Handle);
				// i and k supply their own Handle, while j is typed as the INode interface and
				// needs the cast to Java.Lang.Object.
				__args [1] = new JniArgumentValue (j == null ? IntPtr.Zero : ((global::Java.Lang.Object) j).Handle);
				__args [2] = new JniArgumentValue (k == null ? IntPtr.Zero : k.Handle);
				// Arguments and the receiver both pass to the virtual invoke, so the non-virtual
				// rule for managed subclasses described at FirstChild applies here too.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (i);
				global::System.GC.KeepAlive (j);
				global::System.GC.KeepAlive (k);
			}
		}

		/// <summary>
		/// Callback fields are named after the Java method plus its parameter types, so each
		/// overload gets a distinct field.
		/// </summary>
		static Delegate? cb_getPredecessorChildName_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Index_;
#pragma warning disable 0169
		static Delegate GetGetPredecessorChildName_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Index_Handler ()
		{
			if (cb_getPredecessorChildName_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Index_ is null)
				cb_getPredecessorChildName_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Index_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetPredecessorChildName_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Index_);
			return cb_getPredecessorChildName_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Index_;
		}

		/// <summary>
		/// Each parameter arrives as a raw reference that JNI owns for the duration of the call,
		/// which is why every wrap below uses DoNotTransfer.
		/// </summary>
		static IntPtr n_GetPredecessorChildName_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Index_ (IntPtr jnienv, IntPtr native__this, IntPtr native_childKey, IntPtr native_childNode, IntPtr native_index)
		{
			global::Firebase.Database.Snapshot.IndexedNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null reference from Java gives a null wrapper, and the ! at the call below
			// forwards that null into the override unchecked.
			global::Firebase.Database.Snapshot.ChildKey? childKey = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_childKey, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Snapshot.INode? childNode = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_childNode, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Snapshot.Index? index = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (native_index, JniHandleOwnership.DoNotTransfer);
			// The result goes back as a new local reference, as in n_GetFirstChild.
			return JNIEnv.ToLocalJniHandle (__this.GetPredecessorChildName (childKey!, childNode!, index!));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java boolean is returned directly, with no object wrapping and no local reference to
		/// manage.
		/// </summary>
		[global::Android.Runtime.Register ("hasIndex", "(Lcom/google/firebase/database/snapshot/Index;)Z", "GetHasIndex_Lcom_google_firebase_database_snapshot_Index_Handler")]
		public virtual unsafe bool HasIndex (global::Firebase.Database.Snapshot.Index i)
		{
			const string __id = "hasIndex.(Lcom/google/firebase/database/snapshot/Index;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (i == null ? IntPtr.Zero : i.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (i);
			}
		}

		static Delegate? cb_hasIndex_Lcom_google_firebase_database_snapshot_Index_;
#pragma warning disable 0169
		static Delegate GetHasIndex_Lcom_google_firebase_database_snapshot_Index_Handler ()
		{
			// The delegate type name encodes the native shape: two pointers (env and this), one
			// object reference, and a boolean result (P, P, L, Z).
			if (cb_hasIndex_Lcom_google_firebase_database_snapshot_Index_ is null)
				cb_hasIndex_Lcom_google_firebase_database_snapshot_Index_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasIndex_Lcom_google_firebase_database_snapshot_Index_);
			return cb_hasIndex_Lcom_google_firebase_database_snapshot_Index_;
		}

		/// <summary>
		/// Boolean callbacks hand their bool straight back to JNI, so unlike the object callbacks
		/// there is no ToLocalJniHandle step.
		/// </summary>
		static bool n_HasIndex_Lcom_google_firebase_database_snapshot_Index_ (IntPtr jnienv, IntPtr native__this, IntPtr native_index)
		{
			global::Firebase.Database.Snapshot.IndexedNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.Index? index = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (native_index, JniHandleOwnership.DoNotTransfer);
			return __this.HasIndex (index!);
		}
#pragma warning restore 0169

		/// <summary>
		/// IIterator.Next yields Java.Lang.Object, so callers must cast each element themselves.
		/// </summary>
		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator Iterator ()
		{
			const string __id = "iterator.()Ljava/util/Iterator;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The iterator is wrapped through the IIterator interface, not a concrete class, so
			// any Java iterator implementation fits.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator is null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.IndexedNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This callback calls the virtual Iterator, so overriding Iterator in a managed
			// subclass changes what Java gets when it iterates that object.
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		/// <summary>
		/// IndexedNode does not implement INode, so this ReverseIterator is its own member even
		/// though its signature matches INode.ReverseIterator.
		/// </summary>
		[global::Android.Runtime.Register ("reverseIterator", "()Ljava/util/Iterator;", "GetReverseIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator ReverseIterator ()
		{
			const string __id = "reverseIterator.()Ljava/util/Iterator;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_reverseIterator;
#pragma warning disable 0169
		static Delegate GetReverseIteratorHandler ()
		{
			if (cb_reverseIterator is null)
				cb_reverseIterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReverseIterator);
			return cb_reverseIterator;
		}

		static IntPtr n_ReverseIterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.IndexedNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReverseIterator ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The result is whatever IndexedNode the Java method returns, wrapped from that local
		/// reference, so callers must use the return value.
		/// </summary>
		[global::Android.Runtime.Register ("updateChild", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/IndexedNode;", "GetUpdateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler")]
		public virtual unsafe global::Firebase.Database.Snapshot.IndexedNode UpdateChild (global::Firebase.Database.Snapshot.ChildKey i, global::Firebase.Database.Snapshot.INode j)
		{
			const string __id = "updateChild.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/IndexedNode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (i == null ? IntPtr.Zero : i.Handle);
				// j is typed as INode, so it needs the cast to reach Handle; i is a ChildKey and
				// exposes Handle directly.
				__args [1] = new JniArgumentValue (j == null ? IntPtr.Zero : ((global::Java.Lang.Object) j).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (i);
				global::System.GC.KeepAlive (j);
			}
		}

		static Delegate? cb_updateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
#pragma warning disable 0169
		static Delegate GetUpdateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_updateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ is null)
				cb_updateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_);
			return cb_updateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
		}

		static IntPtr n_UpdateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_child)
		{
			global::Firebase.Database.Snapshot.IndexedNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.ChildKey? key = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Snapshot.INode? child = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_child, JniHandleOwnership.DoNotTransfer);
			// The call forwards to the virtual UpdateChild, so a managed override decides which
			// node Java receives.
			return JNIEnv.ToLocalJniHandle (__this.UpdateChild (key!, child!));
		}
#pragma warning restore 0169

		/// <summary>
		/// This has the same shape as UpdateChild with a single INode argument; a null i reaches
		/// Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("updatePriority", "(Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/IndexedNode;", "GetUpdatePriority_Lcom_google_firebase_database_snapshot_Node_Handler")]
		public virtual unsafe global::Firebase.Database.Snapshot.IndexedNode UpdatePriority (global::Firebase.Database.Snapshot.INode i)
		{
			const string __id = "updatePriority.(Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/IndexedNode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (i == null ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is owned by the new wrapper, as in the other
				// object-returning calls.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (i);
			}
		}

		static Delegate? cb_updatePriority_Lcom_google_firebase_database_snapshot_Node_;
#pragma warning disable 0169
		static Delegate GetUpdatePriority_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_updatePriority_Lcom_google_firebase_database_snapshot_Node_ is null)
				cb_updatePriority_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UpdatePriority_Lcom_google_firebase_database_snapshot_Node_);
			return cb_updatePriority_Lcom_google_firebase_database_snapshot_Node_;
		}

		static IntPtr n_UpdatePriority_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priority)
		{
			global::Firebase.Database.Snapshot.IndexedNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.INode? priority = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_priority, JniHandleOwnership.DoNotTransfer);
			// This last callback follows the same wrap, call and return pattern; priority is null
			// whenever Java passes null.
			return JNIEnv.ToLocalJniHandle (__this.UpdatePriority (priority!));
		}
#pragma warning restore 0169
	}
}
