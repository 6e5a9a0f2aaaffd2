/*
 * Lets managed code call a Java object that implements the node filter's complete-child lookup,
 * asking for the complete child at a key or for the child that follows a given child under an
 * index. The invoker wraps an existing Java reference and first checks that the reference
 * implements the interface. It holds a global reference to that object's concrete class, so each
 * method id is looked up once per invoker and then reused. The static n_ callbacks serve the
 * reverse direction, where Java calls into a managed implementation. Dispose frees the global
 * class reference before the base peer is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database.Core.View.Filter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.database.core.view.filter']/interface[@name='NodeFilter.CompleteChildSource']"
	[global::Android.Runtime.Register ("com/google/firebase/database/core/view/filter/NodeFilter$CompleteChildSource", DoNotGenerateAcw=true)]
	internal class INodeFilterCompleteChildSourceInvoker : global::Java.Lang.Object, global::Firebase.Database.Core.View.Filter.INodeFilterCompleteChildSource {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/core/view/filter/NodeFilter$CompleteChildSource", typeof (INodeFilterCompleteChildSourceInvoker));

		/// <summary>
		/// Instance field, not static, because it holds the concrete class of the wrapped object,
		/// which can differ between invokers; created in the constructor and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class, used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		public static new global::Firebase.Database.Core.View.Filter.INodeFilterCompleteChildSource? GetObject (IntPtr i, global::Android.Runtime.JniHandleOwnership j)
		{
			return global::Java.Lang.Object.GetObject<Firebase.Database.Core.View.Filter.INodeFilterCompleteChildSource> (i, j);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle to an object that does not implement the
		/// interface is rejected with InvalidCastException naming the actual Java class, instead of
		/// being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr i)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (i, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (i) + "' to type 'com.google.firebase.database.core.view.filter.NodeFilter.CompleteChildSource'.");
			return i;
		}

		protected override void Dispose (bool i)
		{
			// Deletes the global reference and then zeroes the field, so a repeated Dispose does
			// not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (i);
		}

		public INodeFilterCompleteChildSourceInvoker (IntPtr i, JniHandleOwnership j) : base (Validate (i), j)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; it is promoted to a global one for the invoker's lifetime, and the local one
			// is freed at once.
			IntPtr __r = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__r);
			JNIEnv.DeleteLocalRef (__r);
		}

		static Delegate cb_getChildAfterChild_Lcom_google_firebase_database_snapshot_Index_Lcom_google_firebase_database_snapshot_NamedNode_Z;
		/// <summary>
		/// Per-invoker cached method id, zero until first use; it is valid only for the class held
		/// in class_ref.
		/// </summary>
		IntPtr id_getChildAfterChild_Lcom_google_firebase_database_snapshot_Index_Lcom_google_firebase_database_snapshot_NamedNode_Z;
#pragma warning disable 0169
		static Delegate GetGetChildAfterChild_Lcom_google_firebase_database_snapshot_Index_Lcom_google_firebase_database_snapshot_NamedNode_ZHandler ()
		{
			if (cb_getChildAfterChild_Lcom_google_firebase_database_snapshot_Index_Lcom_google_firebase_database_snapshot_NamedNode_Z == null)
				cb_getChildAfterChild_Lcom_google_firebase_database_snapshot_Index_Lcom_google_firebase_database_snapshot_NamedNode_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetChildAfterChild_Lcom_google_firebase_database_snapshot_Index_Lcom_google_firebase_database_snapshot_NamedNode_Z);
			return cb_getChildAfterChild_Lcom_google_firebase_database_snapshot_Index_Lcom_google_firebase_database_snapshot_NamedNode_Z;
		}

		static IntPtr n_GetChildAfterChild_Lcom_google_firebase_database_snapshot_Index_Lcom_google_firebase_database_snapshot_NamedNode_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_index, IntPtr native_child, bool native_exists)
		{
			// Runs when Java invokes the method on a managed implementation: peers are looked up
			// without taking ownership, the bool passes through unchanged, and the managed result
			// goes back to Java as a new local reference.
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.INodeFilterCompleteChildSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var index = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (native_index, JniHandleOwnership.DoNotTransfer)!;
			var child = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NamedNode> (native_child, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.GetChildAfterChild (index, child, native_exists));
		}
#pragma warning restore 0169

		public unsafe global::Firebase.Database.Snapshot.NamedNode? GetChildAfterChild (global::Firebase.Database.Snapshot.Index index, global::Firebase.Database.Snapshot.NamedNode child, bool exists)
		{
			// Resolved lazily against the wrapped object's concrete class on the first call, then
			// reused on every later call through this invoker.
			if (id_getChildAfterChild_Lcom_google_firebase_database_snapshot_Index_Lcom_google_firebase_database_snapshot_NamedNode_Z == IntPtr.Zero)
				id_getChildAfterChild_Lcom_google_firebase_database_snapshot_Index_Lcom_google_firebase_database_snapshot_NamedNode_Z = JNIEnv.GetMethodID (class_ref, "getChildAfterChild", "(Lcom/google/firebase/database/snapshot/Index;Lcom/google/firebase/database/snapshot/NamedNode;Z)Lcom/google/firebase/database/snapshot/NamedNode;");
			// JValue buffer for the raw JNIEnv call; a null index or child becomes a zero handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (index == null ? IntPtr.Zero : ((global::Java.Lang.Object) index).Handle);
			__args [1] = new JValue (child == null ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
			__args [2] = new JValue (exists);
			// CallObjectMethod returns a local reference that the new wrapper takes over; a zero
			// result yields null, which matches the nullable return type.
			return global::Java.Lang.Object.GetObject<Firebase.Database.Snapshot.NamedNode>(JNIEnv.CallObjectMethod  (Handle, id_getChildAfterChild_Lcom_google_firebase_database_snapshot_Index_Lcom_google_firebase_database_snapshot_NamedNode_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getCompleteChild_Lcom_google_firebase_database_snapshot_ChildKey_;
		IntPtr id_getCompleteChild_Lcom_google_firebase_database_snapshot_ChildKey_;
#pragma warning disable 0169
		static Delegate GetGetCompleteChild_Lcom_google_firebase_database_snapshot_ChildKey_Handler ()
		{
			if (cb_getCompleteChild_Lcom_google_firebase_database_snapshot_ChildKey_ == null)
				cb_getCompleteChild_Lcom_google_firebase_database_snapshot_ChildKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCompleteChild_Lcom_google_firebase_database_snapshot_ChildKey_);
			return cb_getCompleteChild_Lcom_google_firebase_database_snapshot_ChildKey_;
		}

		static IntPtr n_GetCompleteChild_Lcom_google_firebase_database_snapshot_ChildKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_indexKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.INodeFilterCompleteChildSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var indexKey = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_indexKey, JniHandleOwnership.DoNotTransfer)!;
			// The managed INode result is converted to a new local reference for Java; a null
			// result is handed back as Java null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.GetCompleteChild (indexKey));
		}
#pragma warning restore 0169

		public unsafe global::Firebase.Database.Snapshot.INode? GetCompleteChild (global::Firebase.Database.Snapshot.ChildKey indexKey)
		{
			// Same lazy lookup as for getChildAfterChild, cached separately because each method
			// has its own id.
			if (id_getCompleteChild_Lcom_google_firebase_database_snapshot_ChildKey_ == IntPtr.Zero)
				id_getCompleteChild_Lcom_google_firebase_database_snapshot_ChildKey_ = JNIEnv.GetMethodID (class_ref, "getCompleteChild", "(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/Node;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (indexKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) indexKey).Handle);
			// The Java method returns the Node class, and it is wrapped here as the managed INode
			// interface; a zero result gives null.
			return global::Java.Lang.Object.GetObject<Firebase.Database.Snapshot.INode>(JNIEnv.CallObjectMethod  (Handle, id_getCompleteChild_Lcom_google_firebase_database_snapshot_ChildKey_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

}
