/*
 * Binds a Java index class so .NET code can call it and .NET subclasses can answer calls from
 * Java. Calls from .NET go through the shared static `_members`, which looks up each Java method
 * by its "name.signature" string and invokes it on the peer object. Calls from Java go the other
 * way. Each `Get…Handler` method lazily builds a delegate over a static `n_…` callback. That
 * callback finds the managed peer from the raw handle and calls the overridable member. `Index`
 * leaves four members abstract, and `IndexInvoker` overrides each of them with a direct call into
 * the Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
#pragma warning disable 1591

namespace Firebase.Database.Snapshot
{
	/// <summary>
	/// `Register` maps this type to the named Java class, and `DoNotGenerateAcw=true` stops a Java
	/// wrapper class from being generated for it. Implementing `IComparator` lets an instance go
	/// wherever Java expects a comparator, and the two-object `Compare` near the end fulfils that
	/// contract.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/firebase/database/snapshot/Index", DoNotGenerateAcw=true)]
	public abstract class Index : global::Java.Lang.Object, global::Java.Util.IComparator {
#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegates stay null until their `Get…Handler` method first runs. The
		/// handler names appear only as strings in `Register`, which is why the unused-field
		/// warning 0169 is suppressed around them.
		/// </summary>
		static Delegate? cb_getQueryDefinition;
		static Delegate? cb_compare_Lcom_google_firebase_database_snapshot_NamedNode_Lcom_google_firebase_database_snapshot_NamedNode_Z;
		static Delegate? cb_indexedValueChanged_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Node_;
		static Delegate? cb_isDefinedOn_Lcom_google_firebase_database_snapshot_Node_;
		static Delegate? cb_makePost_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
		static Delegate? cb_maxPost;
		static Delegate? cb_minPost;
		/// <summary>
		/// Backs the `IComparator` form of `compare`, separate from the three-argument `NamedNode`
		/// overload.
		/// </summary>
		static Delegate? cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning restore 0169

		/// <summary>
		/// Resolves the Java class and caches method IDs keyed by the signature strings used below.
		/// `typeof(Index)` becomes its `ManagedPeerType`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/snapshot/Index", typeof (Index));

		// Metadata.xml XPath abstract method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='Index']/method[@name='getQueryDefinition' and count(parameter)=0]"
		public abstract string? QueryDefinition {
			// The handler name given here is what lets a managed subclass's getter be reached when
			// Java calls `getQueryDefinition`.
			[Register ("getQueryDefinition", "()Ljava/lang/String;", "GetGetQueryDefinitionHandler")]
			get;
		}

		// Metadata.xml XPath abstract method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='Index']/method[@name='isDefinedOn' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.Node']]"
		[Register ("isDefinedOn", "(Lcom/google/firebase/database/snapshot/Node;)Z", "GetIsDefinedOn_Lcom_google_firebase_database_snapshot_Node_Handler")]
		public abstract bool IsDefinedOn (global::Firebase.Database.Snapshot.INode? p0);

		// Metadata.xml XPath abstract method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='Index']/method[@name='makePost' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='com.google.firebase.database.snapshot.Node']]"
		[Register ("makePost", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/NamedNode;", "GetMakePost_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler")]
		public abstract global::Firebase.Database.Snapshot.NamedNode? MakePost (global::Firebase.Database.Snapshot.ChildKey? p0, global::Firebase.Database.Snapshot.INode? p1);

		// Metadata.xml XPath abstract method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='Index']/method[@name='maxPost' and count(parameter)=0]"
		[Register ("maxPost", "()Lcom/google/firebase/database/snapshot/NamedNode;", "GetMaxPostHandler")]
		public abstract global::Firebase.Database.Snapshot.NamedNode? MaxPost ();

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared `_members`.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base object this class's member table, so inherited JNI plumbing resolves
		/// methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type this binding layer covers. The base object uses them to
		/// tell a plain wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. `transfer` states whether the wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected Index (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object for a managed instance, in three steps: allocate, attach the
		/// handle, then run the Java constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Index () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so the Java object is made only
			// once.
			if (Handle != IntPtr.Zero)
				return;

			// Passing `GetType()` rather than `Index` lets a managed subclass get an object of its
			// own Java peer class, since the abstract class itself cannot be instantiated.
			var instance = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// `TransferLocalRef` hands the local reference to this wrapper. Attaching it before
			// the constructor runs means callbacks made from the Java constructor can already find
			// this managed peer.
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Builds the delegate once and caches it. The static field also keeps it from being
		/// collected while Java holds the native entry point.
		/// </summary>
		static Delegate GetGetQueryDefinitionHandler ()
		{
			if (cb_getQueryDefinition == null)
				cb_getQueryDefinition = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetQueryDefinition));
			return cb_getQueryDefinition;
		}

		/// <summary>
		/// Runs when Java calls `getQueryDefinition` on a managed subclass. It reads the override
		/// and returns the string as a new Java string reference.
		/// </summary>
		static IntPtr n_GetQueryDefinition (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the incoming handle belongs to the JNI caller. The
			// `!` asserts that a peer exists for it.
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.QueryDefinition);
		}

		static Delegate GetCompare_Lcom_google_firebase_database_snapshot_NamedNode_Lcom_google_firebase_database_snapshot_NamedNode_ZHandler ()
		{
			if (cb_compare_Lcom_google_firebase_database_snapshot_NamedNode_Lcom_google_firebase_database_snapshot_NamedNode_Z == null)
				cb_compare_Lcom_google_firebase_database_snapshot_NamedNode_Lcom_google_firebase_database_snapshot_NamedNode_Z = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLLZ_I (n_Compare_Lcom_google_firebase_database_snapshot_NamedNode_Lcom_google_firebase_database_snapshot_NamedNode_Z));
			return cb_compare_Lcom_google_firebase_database_snapshot_NamedNode_Lcom_google_firebase_database_snapshot_NamedNode_Z;
		}

		/// <summary>
		/// Java-to-managed path for `compare(NamedNode, NamedNode, boolean)`. It wraps both
		/// arguments without taking ownership and forwards `reverse` unchanged to the virtual
		/// `Compare`.
		/// </summary>
		static int n_Compare_Lcom_google_firebase_database_snapshot_NamedNode_Lcom_google_firebase_database_snapshot_NamedNode_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_one, IntPtr native_two, bool reverse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var one = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NamedNode> (native_one, JniHandleOwnership.DoNotTransfer);
			var two = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NamedNode> (native_two, JniHandleOwnership.DoNotTransfer);
			return __this.Compare (one, two, reverse);
		}

		/// <summary>
		/// The default body calls the Java `compare` method. A managed override replaces it, and
		/// Java reaches that override through the handler named here.
		/// </summary>
		[Register ("compare", "(Lcom/google/firebase/database/snapshot/NamedNode;Lcom/google/firebase/database/snapshot/NamedNode;Z)I", "GetCompare_Lcom_google_firebase_database_snapshot_NamedNode_Lcom_google_firebase_database_snapshot_NamedNode_ZHandler")]
		public virtual unsafe int Compare (global::Firebase.Database.Snapshot.NamedNode? one, global::Firebase.Database.Snapshot.NamedNode? two, bool reverse)
		{
			try {
				// Three stack slots match the three parameters in the signature, in order: one,
				// two, reverse.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The cast to `Java.Lang.Object` exposes `Handle`. A null argument becomes
				// `IntPtr.Zero`, which Java receives as null.
				__args [0] = new JniArgumentValue ((one == null) ? IntPtr.Zero : ((global::Java.Lang.Object) one).Handle);
				__args [1] = new JniArgumentValue ((two == null) ? IntPtr.Zero : ((global::Java.Lang.Object) two).Handle);
				__args [2] = new JniArgumentValue (reverse);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("compare.(Lcom/google/firebase/database/snapshot/NamedNode;Lcom/google/firebase/database/snapshot/NamedNode;Z)I", this, __args);
			} finally {
				// `KeepAlive` keeps both wrappers reachable until the call returns, so their
				// handles are not released while Java is still using them.
				global::System.GC.KeepAlive (one);
				global::System.GC.KeepAlive (two);
			}
		}

		/// <summary>
		/// Static factory that passes a query definition string to Java and wraps the index it
		/// returns.
		/// </summary>
		[Register ("fromQueryDefinition", "(Ljava/lang/String;)Lcom/google/firebase/database/snapshot/Index;", "")]
		public static unsafe global::Firebase.Database.Snapshot.Index? FromQueryDefinition (string? queryDefinition)
		{
			// Creates a Java string local reference, which the `finally` block must release.
			IntPtr native_queryDefinition = JNIEnv.NewString (queryDefinition);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_queryDefinition);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromQueryDefinition.(Ljava/lang/String;)Lcom/google/firebase/database/snapshot/Index;", __args);
				// `TransferLocalRef` makes the wrapper own the returned local reference, so it is
				// not deleted here.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the call throws, so the string's local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_queryDefinition);
			}
		}

		static Delegate GetIndexedValueChanged_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_indexedValueChanged_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Node_ == null)
				cb_indexedValueChanged_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLL_Z (n_IndexedValueChanged_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Node_));
			return cb_indexedValueChanged_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Node_;
		}

		/// <summary>
		/// Java-to-managed path for `indexedValueChanged`. It wraps the old and new nodes as
		/// `INode` and returns the override's result as the JNI boolean.
		/// </summary>
		static bool n_IndexedValueChanged_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldNode, IntPtr native_newNode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var oldNode = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_oldNode, JniHandleOwnership.DoNotTransfer);
			var newNode = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_newNode, JniHandleOwnership.DoNotTransfer);
			return __this.IndexedValueChanged (oldNode, newNode);
		}

		/// <summary>
		/// The default body asks Java whether the indexed value differs between the two nodes.
		/// Subclasses may override it, and Java then calls back through the handler.
		/// </summary>
		[Register ("indexedValueChanged", "(Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/snapshot/Node;)Z", "GetIndexedValueChanged_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_snapshot_Node_Handler")]
		public virtual unsafe bool IndexedValueChanged (global::Firebase.Database.Snapshot.INode? oldNode, global::Firebase.Database.Snapshot.INode? newNode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both node arguments are cast to `Java.Lang.Object` to reach their handles, and a
				// null node is passed as a Java null.
				__args [0] = new JniArgumentValue ((oldNode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldNode).Handle);
				__args [1] = new JniArgumentValue ((newNode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newNode).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("indexedValueChanged.(Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/snapshot/Node;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (oldNode);
				global::System.GC.KeepAlive (newNode);
			}
		}

		static Delegate GetIsDefinedOn_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_isDefinedOn_Lcom_google_firebase_database_snapshot_Node_ == null)
				cb_isDefinedOn_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPL_Z (n_IsDefinedOn_Lcom_google_firebase_database_snapshot_Node_));
			return cb_isDefinedOn_Lcom_google_firebase_database_snapshot_Node_;
		}

		/// <summary>
		/// Java-to-managed path for `isDefinedOn`. Because the member is abstract, it lands in a
		/// managed subclass or in `IndexInvoker`'s call back to Java.
		/// </summary>
		static bool n_IsDefinedOn_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsDefinedOn (p0);
		}

		static Delegate GetMakePost_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_makePost_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ == null)
				cb_makePost_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLL_L (n_MakePost_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_));
			return cb_makePost_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
		}

		/// <summary>
		/// Java-to-managed path for `makePost`. It wraps the child key and node, then asks the
		/// override to build the result.
		/// </summary>
		static IntPtr n_MakePost_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_p1, JniHandleOwnership.DoNotTransfer);
			// `ToLocalJniHandle` gives Java a fresh local reference to the returned object, while
			// the managed wrapper keeps its own.
			return JNIEnv.ToLocalJniHandle (__this.MakePost (p0, p1));
		}

		static Delegate GetMaxPostHandler ()
		{
			if (cb_maxPost == null)
				cb_maxPost = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_MaxPost));
			return cb_maxPost;
		}

		/// <summary>
		/// Java-to-managed path for the abstract `maxPost`.
		/// </summary>
		static IntPtr n_MaxPost (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MaxPost ());
		}

		static Delegate GetMinPostHandler ()
		{
			if (cb_minPost == null)
				cb_minPost = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_MinPost));
			return cb_minPost;
		}

		/// <summary>
		/// Java-to-managed path for `minPost`. Unlike `maxPost`, this member has a default body
		/// that calls Java.
		/// </summary>
		static IntPtr n_MinPost (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MinPost ());
		}

		/// <summary>
		/// Virtual rather than abstract. The default asks the Java object for its `minPost` and
		/// wraps the result, taking ownership of the returned local reference.
		/// </summary>
		[Register ("minPost", "()Lcom/google/firebase/database/snapshot/NamedNode;", "GetMinPostHandler")]
		public virtual unsafe global::Firebase.Database.Snapshot.NamedNode? MinPost ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("minPost.()Lcom/google/firebase/database/snapshot/NamedNode;", this, null);
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NamedNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_compare_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLL_I (n_Compare_Ljava_lang_Object_Ljava_lang_Object_));
			return cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for the `IComparator` contract. Both arguments arrive as plain
		/// `Java.Lang.Object` wrappers.
		/// </summary>
		static int n_Compare_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lhs, IntPtr native_rhs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var lhs = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_lhs, JniHandleOwnership.DoNotTransfer);
			var rhs = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_rhs, JniHandleOwnership.DoNotTransfer);
			return __this.Compare (lhs, rhs);
		}

		/// <summary>
		/// Default comparator body that calls Java `compare(Object, Object)`. The arguments are
		/// already `Java.Lang.Object`, so `Handle` is read without a cast.
		/// </summary>
		[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe int Compare (global::Java.Lang.Object? lhs, global::Java.Lang.Object? rhs)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((lhs == null) ? IntPtr.Zero : lhs.Handle);
				__args [1] = new JniArgumentValue ((rhs == null) ? IntPtr.Zero : rhs.Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("compare.(Ljava/lang/Object;Ljava/lang/Object;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (lhs);
				global::System.GC.KeepAlive (rhs);
			}
		}

	}

	/// <summary>
	/// Concrete subclass that fills in every abstract member of `Index` with a direct Java call, so
	/// a Java instance can be wrapped without a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/firebase/database/snapshot/Index", DoNotGenerateAcw=true)]
	internal class IndexInvoker : Index {
		/// <summary>
		/// Its own member table, so `ManagedPeerType` reports `IndexInvoker` rather than `Index`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/snapshot/Index", typeof (IndexInvoker));

		/// <summary>
		/// Only wraps an existing reference and never creates a Java object itself.
		/// </summary>
		public IndexInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Makes the inherited invoke helpers use this class's member table instead of `Index`'s.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports `IndexInvoker` as the managed type behind the wrapped peer.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe string? QueryDefinition {
			[Register ("getQueryDefinition", "()Ljava/lang/String;", "GetGetQueryDefinitionHandler")]
			get {
				// The `Abstract` invoke variant dispatches on the Java object's own class, which
				// supplies the implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getQueryDefinition.()Ljava/lang/String;", this, null);
				// Converts the result to a .NET string and releases the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("isDefinedOn", "(Lcom/google/firebase/database/snapshot/Node;)Z", "GetIsDefinedOn_Lcom_google_firebase_database_snapshot_Node_Handler")]
		public override unsafe bool IsDefinedOn (global::Firebase.Database.Snapshot.INode? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null node becomes `IntPtr.Zero`, so Java sees a null argument.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isDefinedOn.(Lcom/google/firebase/database/snapshot/Node;)Z", this, __args);
			} finally {
				// Keeps the node's wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("makePost", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/NamedNode;", "GetMakePost_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler")]
		public override unsafe global::Firebase.Database.Snapshot.NamedNode? MakePost (global::Firebase.Database.Snapshot.ChildKey? p0, global::Firebase.Database.Snapshot.INode? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passes the key and node in signature order and returns Java's resulting node as
				// a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("makePost.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/NamedNode;", this, __args);
				// The wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NamedNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument wrappers stay reachable through the call, even when it throws.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("maxPost", "()Lcom/google/firebase/database/snapshot/NamedNode;", "GetMaxPostHandler")]
		public override unsafe global::Firebase.Database.Snapshot.NamedNode? MaxPost ()
		{
			// Calls Java `maxPost` with no arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("maxPost.()Lcom/google/firebase/database/snapshot/NamedNode;", this, null);
			// The wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NamedNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
