/*
 * Wraps a Java NodeFilter object so managed code can call its index, indexed-filter, filtersNodes
 * and three update methods, and lets Java call managed implementations of the same interface. Each
 * outbound call looks up a JNI method ID on the object's runtime class and caches it in an
 * instance field. It then packs the arguments as JNI values and wraps the returned local
 * reference. Each inbound call goes through a static n_ method, reached via a lazily created
 * delegate, which finds the managed peer for Java's this pointer and forwards to the interface
 * member. The constructor validates the handle and takes a global class reference, and Dispose
 * releases it.
 */
using System;
using Android.Runtime;
using Firebase.Database.Core.View.Filter;
using Firebase.Database.Snapshot;
namespace Firebase.Database.Core.View.Filter {
	/// <summary>
	/// Maps this wrapper to the Java NodeFilter type; DoNotGenerateAcw tells the build not to emit
	/// a Java-side wrapper class for it, since it only wraps objects that already exist in Java.
	/// </summary>
	[Register("com/google/firebase/database/core/view/filter/NodeFilter", DoNotGenerateAcw=true)]
	internal class INodeFilterInvoker : global::Java.Lang.Object, global::Firebase.Database.Core.View.Filter.INodeFilter {

		/// <summary>
		/// Per-type JNI metadata keyed by the Java interface name; java_class_ref, JniPeerMembers
		/// and ThresholdType all read from this one static instance.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/core/view/filter/NodeFilter", typeof (INodeFilterInvoker));

		/// <summary>
		/// Reference to the NodeFilter interface class itself, used only by Validate for the
		/// instance-of test; unlike class_ref it is not the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class captured in the constructor rather than the
		/// interface, so base-class lookups resolve against the class that actually implements the
		/// methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; every method-ID lookup below
		/// uses it, so it must stay valid from the constructor until Dispose deletes it.
		/// IntPtr.Zero means it was never set or has already been released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle; transfer states whether the caller's
		/// reference is handed to the wrapper or stays with the caller.
		/// </summary>
		public static global::Firebase.Database.Core.View.Filter.INodeFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.INodeFilter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a handle to an object that does
		/// not implement NodeFilter fails here with InvalidCastException naming both the actual
		/// Java class and the expected interface, instead of producing a wrapper whose calls would
		/// fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.database.core.view.filter.NodeFilter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted once and then zeroed, so a second Dispose does
			// not delete it again; the base call then releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated as the base-constructor argument, so the type check happens before
		/// the handle is stored.
		/// </summary>
		public INodeFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference for later calls and the local one is
			// deleted at once to keep the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate used when Java calls getIndex on a managed implementation; holding it in
		/// a static field keeps it reachable, so native code never calls into a collected delegate.
		/// </summary>
		static Delegate cb_getIndex;
		static Delegate GetGetIndexHandler ()
		{
			// Created on the first request only; every later request returns the same instance.
			if (cb_getIndex == null)
				cb_getIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIndex);
			return cb_getIndex;
		}

		/// <summary>
		/// Java-to-managed entry for getIndex. DoNotTransfer leaves ownership of native__this with
		/// Java. The result goes back as a new local reference that Java owns after the call
		/// returns.
		/// </summary>
		static IntPtr n_GetIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.Filter.INodeFilter __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.INodeFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Index);
		}

		/// <summary>
		/// Method ID for getIndex, resolved on first use; IntPtr.Zero means not yet looked up. It
		/// is kept per instance because it comes from this object's own class_ref.
		/// </summary>
		IntPtr id_getIndex;
		public global::Firebase.Database.Snapshot.Index Index {
			get {
				if (id_getIndex == IntPtr.Zero)
					id_getIndex = JNIEnv.GetMethodID (class_ref, "getIndex", "()Lcom/google/firebase/database/snapshot/Index;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// new wrapper, which releases it; the null-forgiving operator only silences the
				// compiler and performs no check.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (JNIEnv.CallObjectMethod (Handle, id_getIndex), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getIndexedFilter;
		static Delegate GetGetIndexedFilterHandler ()
		{
			if (cb_getIndexedFilter == null)
				cb_getIndexedFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIndexedFilter);
			return cb_getIndexedFilter;
		}

		/// <summary>
		/// Same dispatch as n_GetIndex; the filter returned by the managed implementation is
		/// converted to a local handle for Java.
		/// </summary>
		static IntPtr n_GetIndexedFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.Filter.INodeFilter __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.INodeFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IndexedFilter);
		}

		IntPtr id_getIndexedFilter;
		public global::Firebase.Database.Core.View.Filter.INodeFilter IndexedFilter {
			get {
				if (id_getIndexedFilter == IntPtr.Zero)
					id_getIndexedFilter = JNIEnv.GetMethodID (class_ref, "getIndexedFilter", "()Lcom/google/firebase/database/core/view/filter/NodeFilter;");
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.INodeFilter> (JNIEnv.CallObjectMethod (Handle, id_getIndexedFilter), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_filtersNodes;
		static Delegate GetFiltersNodesHandler ()
		{
			if (cb_filtersNodes == null)
				cb_filtersNodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_FiltersNodes);
			return cb_filtersNodes;
		}

		/// <summary>
		/// The result is a plain bool, so unlike the object-returning callbacks no local handle is
		/// created.
		/// </summary>
		static bool n_FiltersNodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Core.View.Filter.INodeFilter __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.INodeFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FiltersNodes ();
		}

		IntPtr id_filtersNodes;
		public bool FiltersNodes ()
		{
			if (id_filtersNodes == IntPtr.Zero)
				id_filtersNodes = JNIEnv.GetMethodID (class_ref, "filtersNodes", "()Z");
			// The boolean comes back by value, so there is no returned reference to take ownership
			// of.
			return JNIEnv.CallBooleanMethod (Handle, id_filtersNodes);
		}

		static Delegate cb_updateChild_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_view_filter_NodeFilter_CompleteChildSource_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_;
		static Delegate GetUpdateChild_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_view_filter_NodeFilter_CompleteChildSource_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_Handler ()
		{
			if (cb_updateChild_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_view_filter_NodeFilter_CompleteChildSource_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_ == null)
				cb_updateChild_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_view_filter_NodeFilter_CompleteChildSource_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_UpdateChild_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_view_filter_NodeFilter_CompleteChildSource_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_);
			return cb_updateChild_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_view_filter_NodeFilter_CompleteChildSource_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_;
		}

		/// <summary>
		/// Each of the six argument handles is wrapped with DoNotTransfer because Java keeps
		/// ownership for the length of the call; the ! operators add no null check, so whatever
		/// GetObject returns is passed on unchanged.
		/// </summary>
		static IntPtr n_UpdateChild_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_view_filter_NodeFilter_CompleteChildSource_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Firebase.Database.Core.View.Filter.INodeFilter __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.INodeFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.IndexedNode? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Snapshot.ChildKey? p1 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Snapshot.INode? p2 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Core.Path? p3 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Core.View.Filter.INodeFilterCompleteChildSource? p4 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.INodeFilterCompleteChildSource> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Core.View.Filter.ChildChangeAccumulator? p5 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.ChildChangeAccumulator> (native_p5, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateChild (p0!, p1!, p2!, p3!, p4!, p5!));
		}

		/// <summary>
		/// Per-instance cached method ID for updateChild; the full parameter list in the name keeps
		/// it distinct from IDs for other methods of the same name.
		/// </summary>
		IntPtr id_updateChild_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_view_filter_NodeFilter_CompleteChildSource_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_;
		public unsafe global::Firebase.Database.Snapshot.IndexedNode UpdateChild (global::Firebase.Database.Snapshot.IndexedNode? p0, global::Firebase.Database.Snapshot.ChildKey? p1, global::Firebase.Database.Snapshot.INode? p2, global::Firebase.Database.Core.Path? p3, global::Firebase.Database.Core.View.Filter.INodeFilterCompleteChildSource? p4, global::Firebase.Database.Core.View.Filter.ChildChangeAccumulator? p5)
		{
			if (id_updateChild_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_view_filter_NodeFilter_CompleteChildSource_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_ == IntPtr.Zero)
				id_updateChild_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_view_filter_NodeFilter_CompleteChildSource_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_ = JNIEnv.GetMethodID (class_ref, "updateChild", "(Lcom/google/firebase/database/snapshot/IndexedNode;Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/core/view/filter/NodeFilter$CompleteChildSource;Lcom/google/firebase/database/core/view/filter/ChildChangeAccumulator;)Lcom/google/firebase/database/snapshot/IndexedNode;");
			// Six JValues on the stack, in Java parameter order; they live only for this call,
			// which is all CallObjectMethod needs.
			JValue* __args = stackalloc JValue [6];
			// A null argument is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// INode is an interface, so the argument is cast to Java.Lang.Object to read its
			// handle; an implementation that is not a Java.Lang.Object throws InvalidCastException
			// here.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : p3.Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : p5.Handle);
			// TransferLocalRef makes the returned IndexedNode wrapper own and later release the
			// local reference from the call.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (JNIEnv.CallObjectMethod (Handle, id_updateChild_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_view_filter_NodeFilter_CompleteChildSource_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_updateFullNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_;
		static Delegate GetUpdateFullNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_Handler ()
		{
			if (cb_updateFullNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_ == null)
				cb_updateFullNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_UpdateFullNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_);
			return cb_updateFullNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_;
		}

		/// <summary>
		/// Same pattern as the updateChild callback with three arguments: two IndexedNode values
		/// followed by the accumulator, in Java parameter order.
		/// </summary>
		static IntPtr n_UpdateFullNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Firebase.Database.Core.View.Filter.INodeFilter __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.INodeFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.IndexedNode? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Snapshot.IndexedNode? p1 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Core.View.Filter.ChildChangeAccumulator? p2 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.ChildChangeAccumulator> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateFullNode (p0!, p1!, p2!));
		}

		IntPtr id_updateFullNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_;
		public unsafe global::Firebase.Database.Snapshot.IndexedNode UpdateFullNode (global::Firebase.Database.Snapshot.IndexedNode? p0, global::Firebase.Database.Snapshot.IndexedNode? p1, global::Firebase.Database.Core.View.Filter.ChildChangeAccumulator? p2)
		{
			if (id_updateFullNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_ == IntPtr.Zero)
				id_updateFullNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_ = JNIEnv.GetMethodID (class_ref, "updateFullNode", "(Lcom/google/firebase/database/snapshot/IndexedNode;Lcom/google/firebase/database/snapshot/IndexedNode;Lcom/google/firebase/database/core/view/filter/ChildChangeAccumulator;)Lcom/google/firebase/database/snapshot/IndexedNode;");
			// Three arguments packed in the order of the descriptor: the two IndexedNode handles,
			// then the ChildChangeAccumulator.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (JNIEnv.CallObjectMethod (Handle, id_updateFullNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_core_view_filter_ChildChangeAccumulator_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_updatePriority_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_Node_;
		static Delegate GetUpdatePriority_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_updatePriority_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_Node_ == null)
				cb_updatePriority_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdatePriority_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_Node_);
			return cb_updatePriority_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_Node_;
		}

		static IntPtr n_UpdatePriority_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Firebase.Database.Core.View.Filter.INodeFilter __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.INodeFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.IndexedNode? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Snapshot.INode? p1 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdatePriority (p0!, p1!));
		}

		IntPtr id_updatePriority_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_Node_;
		public unsafe global::Firebase.Database.Snapshot.IndexedNode UpdatePriority (global::Firebase.Database.Snapshot.IndexedNode? p0, global::Firebase.Database.Snapshot.INode? p1)
		{
			if (id_updatePriority_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_Node_ == IntPtr.Zero)
				id_updatePriority_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_Node_ = JNIEnv.GetMethodID (class_ref, "updatePriority", "(Lcom/google/firebase/database/snapshot/IndexedNode;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/IndexedNode;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// As in UpdateChild, the interface-typed node argument needs a cast to
			// Java.Lang.Object before its handle can be read.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.IndexedNode> (JNIEnv.CallObjectMethod (Handle, id_updatePriority_Lcom_google_firebase_database_snapshot_IndexedNode_Lcom_google_firebase_database_snapshot_Node_, __args), JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
