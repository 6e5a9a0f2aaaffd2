/*
 * Exposes a Java node object from the Android realtime database library to managed code through
 * the INode interface, and lets Java reach managed INode implementations in the other direction.
 * Each managed member looks up its Java method ID on first use, caches it in a per-instance field
 * resolved against the object's runtime class in class_ref, then invokes it on Handle and wraps
 * any returned local reference. Each static n_ method does the reverse: it resolves managed peers
 * for the Java receiver and arguments, calls the matching INode member and hands the result back
 * to Java. The static Get...Handler methods build and cache wrapped delegates over those n_
 * methods. The constructor must set class_ref before any member runs, and Dispose releases it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database.Snapshot {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.database.snapshot']/interface[@name='Node']"
	[Register ("com/google/firebase/database/snapshot/Node", DoNotGenerateAcw=true)]
	internal class INodeInvoker : global::Java.Lang.Object, global::Firebase.Database.Snapshot.INode {
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not the interface;
		/// every GetMethodID call below resolves against it. The constructor sets it once, and it
		/// stays valid across JNI frames and threads until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed INode peer for a raw handle; transfer says whether the caller's
		/// reference is handed over or only borrowed.
		/// </summary>
		public static new global::Firebase.Database.Snapshot.INode? GetObject (IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (handle, transfer);

		/// <summary>
		/// Runs before the base constructor takes ownership of the handle, so a wrong object is
		/// rejected before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to a java.lang.String fails this test and throws "Unable to
			// convert instance of type 'java.lang.String'..."; a matching handle is returned
			// unchanged.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
				    $"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' " +
				    $"to type 'com.google.firebase.database.snapshot.Node'.");
			return handle;
		}

		/// <summary>
		/// Releases the class reference that this instance owns, then lets the base type release
		/// the object reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field means a second Dispose skips the delete rather than freeing the
			// same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle goes through Validate inside the base call, so Handle is already set and
		/// checked when the body runs.
		/// </summary>
		public INodeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global reference for later calls from any thread.
			IntPtr localRef = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localRef);
			// Freed at once so that local references do not build up while many nodes are wrapped
			// within one frame.
			JNIEnv.DeleteLocalRef (localRef);
		}

		/// <summary>
		/// Shared metadata for the Node interface type, used by the base class for peer lookup; its
		/// JniPeerType also supplies java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/snapshot/Node", typeof (INodeInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base type which Java class and which managed
		/// type this peer stands for; here the Java class is the concrete one held in class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Reference to the Node interface class, which Validate tests against; unlike class_ref it
		/// is shared by all instances and is not deleted in Dispose.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Delegate for the getChildCount callback from Java, built on first request; it is static,
		/// so one delegate serves every instance.
		/// </summary>
		static Delegate? cb_getChildCount;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate once and returns the cached one afterward;
		/// JNINativeWrapper.CreateDelegate adds the runtime's exception handling for calls that
		/// arrive from Java.
		/// </summary>
		static Delegate GetGetChildCountHandler ()
		{
			if (cb_getChildCount == null)
				cb_getChildCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChildCount);
			return cb_getChildCount;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the receiver. DoNotTransfer borrows
		/// native__this because Java still owns that reference, and the null-forgiving operator
		/// assumes a managed peer is found.
		/// </summary>
		static int n_GetChildCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ChildCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getChildCount; zero means it has not been looked up yet. Each
		/// instance keeps its own because the lookup uses that instance's class_ref.
		/// </summary>
		IntPtr id_getChildCount;
		public unsafe int ChildCount {
			get {
				if (id_getChildCount == IntPtr.Zero)
					id_getChildCount = JNIEnv.GetMethodID (class_ref, "getChildCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getChildCount);
			}
		}

		/// <summary>
		/// Same lazy static delegate cache as cb_getChildCount, here for the getHash callback.
		/// </summary>
		static Delegate? cb_getHash;
#pragma warning disable 0169
		static Delegate GetGetHashHandler ()
		{
			if (cb_getHash == null)
				cb_getHash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHash);
			return cb_getHash;
		}

		static IntPtr n_GetHash (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed hash into a new Java string local reference, which
			// becomes the value returned to Java.
			return JNIEnv.NewString (__this.Hash);
		}
#pragma warning restore 0169

		IntPtr id_getHash;
		public unsafe string? Hash {
			get {
				if (id_getHash == IntPtr.Zero)
					id_getHash = JNIEnv.GetMethodID (class_ref, "getHash", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java string; GetString with
				// TransferLocalRef copies it into a managed string and takes over that reference's
				// release, so none is left behind per call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHash), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Same pattern as n_GetChildCount, returning the managed IsEmpty flag as a JNI boolean.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		IntPtr id_isEmpty;
		public unsafe bool IsEmpty {
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				// The ()Z signature declares a boolean result, read with CallBooleanMethod; no
				// reference comes back.
				return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
			}
		}

		static Delegate? cb_isLeafNode;
#pragma warning disable 0169
		static Delegate GetIsLeafNodeHandler ()
		{
			if (cb_isLeafNode == null)
				cb_isLeafNode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLeafNode);
			return cb_isLeafNode;
		}

		static bool n_IsLeafNode (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLeafNode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID from isEmpty even though both use ()Z, because IDs are looked up by method
		/// name and signature together.
		/// </summary>
		IntPtr id_isLeafNode;
		public unsafe bool IsLeafNode {
			get {
				if (id_isLeafNode == IntPtr.Zero)
					id_isLeafNode = JNIEnv.GetMethodID (class_ref, "isLeafNode", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isLeafNode);
			}
		}

		static Delegate? cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPriority);
			return cb_getPriority;
		}

		/// <summary>
		/// ToLocalJniHandle makes a fresh local reference to the priority node's Java object so
		/// Java receives a reference it owns as the return value.
		/// </summary>
		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Priority);
		}
#pragma warning restore 0169

		IntPtr id_getPriority;
		public unsafe global::Firebase.Database.Snapshot.INode? Priority {
			get {
				if (id_getPriority == IntPtr.Zero)
					id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()Lcom/google/firebase/database/snapshot/Node;");
				// The priority is itself a Node, so the returned local reference is wrapped as an
				// INode peer, and TransferLocalRef gives the wrapper ownership of it.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (JNIEnv.CallObjectMethod  (Handle, id_getPriority), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Same shape as n_GetPriority, handing the managed value back as a new local reference.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}
#pragma warning restore 0169

		IntPtr id_getValue;
		public unsafe global::Java.Lang.Object? Value {
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/Object;");
				// The result is typed only as java.lang.Object, so callers must check or convert
				// its actual Java type themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getChild_Lcom_google_firebase_database_core_Path_;
#pragma warning disable 0169
		static Delegate GetGetChild_Lcom_google_firebase_database_core_Path_Handler ()
		{
			if (cb_getChild_Lcom_google_firebase_database_core_Path_ == null)
				cb_getChild_Lcom_google_firebase_database_core_Path_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetChild_Lcom_google_firebase_database_core_Path_);
			return cb_getChild_Lcom_google_firebase_database_core_Path_;
		}

		/// <summary>
		/// The receiver and the Path argument are both borrowed with DoNotTransfer, because Java
		/// owns those references for the length of the call.
		/// </summary>
		static IntPtr n_GetChild_Lcom_google_firebase_database_core_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Core.Path? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetChild (p0));
		}
#pragma warning restore 0169

		IntPtr id_getChild_Lcom_google_firebase_database_core_Path_;
		public unsafe global::Firebase.Database.Snapshot.INode? GetChild (global::Firebase.Database.Core.Path? p0)
		{
			if (id_getChild_Lcom_google_firebase_database_core_Path_ == IntPtr.Zero)
				id_getChild_Lcom_google_firebase_database_core_Path_ = JNIEnv.GetMethodID (class_ref, "getChild", "(Lcom/google/firebase/database/core/Path;)Lcom/google/firebase/database/snapshot/Node;");
			// A one-slot JValue array on the stack holds the Path in the argument form
			// CallObjectMethod takes; it only has to live until the call returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned child Node is wrapped as INode with TransferLocalRef, like the other
			// Node results.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (JNIEnv.CallObjectMethod  (Handle, id_getChild_Lcom_google_firebase_database_core_Path_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_;
#pragma warning disable 0169
		static Delegate GetGetHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_Handler ()
		{
			if (cb_getHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_ == null)
				cb_getHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_);
			return cb_getHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_;
		}

		static IntPtr n_GetHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is an object of the nested Node$HashVersion type and is wrapped as
			// NodeHashVersion before the managed call; the string result goes back through
			// NewString.
			global::Firebase.Database.Snapshot.NodeHashVersion? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NodeHashVersion> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetHashRepresentation (p0));
		}
#pragma warning restore 0169

		IntPtr id_getHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_;
		public unsafe string? GetHashRepresentation (global::Firebase.Database.Snapshot.NodeHashVersion? p0)
		{
			if (id_getHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_ == IntPtr.Zero)
				id_getHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_ = JNIEnv.GetMethodID (class_ref, "getHashRepresentation", "(Lcom/google/firebase/database/snapshot/Node$HashVersion;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_;
#pragma warning disable 0169
		static Delegate GetGetImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Handler ()
		{
			if (cb_getImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_ == null)
				cb_getImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_);
			return cb_getImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_;
		}

		static IntPtr n_GetImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ChildKey argument is borrowed, and the managed child node is returned to Java as
			// a new local reference.
			global::Firebase.Database.Snapshot.ChildKey? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetImmediateChild (p0));
		}
#pragma warning restore 0169

		IntPtr id_getImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_;
		public unsafe global::Firebase.Database.Snapshot.INode? GetImmediateChild (global::Firebase.Database.Snapshot.ChildKey? p0)
		{
			if (id_getImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_ == IntPtr.Zero)
				id_getImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_ = JNIEnv.GetMethodID (class_ref, "getImmediateChild", "(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/Node;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (JNIEnv.CallObjectMethod  (Handle, id_getImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_;
#pragma warning disable 0169
		static Delegate GetGetPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_Handler ()
		{
			if (cb_getPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ == null)
				cb_getPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_);
			return cb_getPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_;
		}

		static IntPtr n_GetPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Here the result is a ChildKey, not a node, but it goes back to Java the same way, as
			// a new local reference.
			global::Firebase.Database.Snapshot.ChildKey? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPredecessorChildKey (p0));
		}
#pragma warning restore 0169

		IntPtr id_getPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_;
		public unsafe global::Firebase.Database.Snapshot.ChildKey? GetPredecessorChildKey (global::Firebase.Database.Snapshot.ChildKey? p0)
		{
			if (id_getPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ == IntPtr.Zero)
				id_getPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ = JNIEnv.GetMethodID (class_ref, "getPredecessorChildKey", "(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/ChildKey;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both the argument and the result are ChildKey, so the returned local reference is
			// wrapped as ChildKey rather than INode.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (JNIEnv.CallObjectMethod  (Handle, id_getPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_;
#pragma warning disable 0169
		static Delegate GetGetSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_Handler ()
		{
			if (cb_getSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ == null)
				cb_getSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_);
			return cb_getSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_;
		}

		static IntPtr n_GetSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.ChildKey? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSuccessorChildKey (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_;
		public unsafe global::Firebase.Database.Snapshot.ChildKey? GetSuccessorChildKey (global::Firebase.Database.Snapshot.ChildKey? p0)
		{
			if (id_getSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ == IntPtr.Zero)
				id_getSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ = JNIEnv.GetMethodID (class_ref, "getSuccessorChildKey", "(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/ChildKey;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same call shape as GetPredecessorChildKey, with its own cached ID for
			// getSuccessorChildKey.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (JNIEnv.CallObjectMethod  (Handle, id_getSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getValue_Z;
#pragma warning disable 0169
		static Delegate GetGetValue_ZHandler ()
		{
			if (cb_getValue_Z == null)
				cb_getValue_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetValue_Z);
			return cb_getValue_Z;
		}

		/// <summary>
		/// The bool parameter arrives already converted by the delegate's Func&lt;IntPtr, IntPtr,
		/// bool, IntPtr&gt; shape, so unlike object arguments it needs no GetObject lookup.
		/// </summary>
		static IntPtr n_GetValue_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// getValue() and getValue(boolean) are different Java methods with different IDs, so this
		/// overload keeps its own cache field, told apart from Value only by the (Z) signature.
		/// </summary>
		IntPtr id_getValue_Z;
		public unsafe global::Java.Lang.Object? GetValue (bool p0)
		{
			if (id_getValue_Z == IntPtr.Zero)
				id_getValue_Z = JNIEnv.GetMethodID (class_ref, "getValue", "(Z)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// The bool goes into a JValue slot as a Java boolean argument.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getValue_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_hasChild_Lcom_google_firebase_database_snapshot_ChildKey_;
#pragma warning disable 0169
		static Delegate GetHasChild_Lcom_google_firebase_database_snapshot_ChildKey_Handler ()
		{
			if (cb_hasChild_Lcom_google_firebase_database_snapshot_ChildKey_ == null)
				cb_hasChild_Lcom_google_firebase_database_snapshot_ChildKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasChild_Lcom_google_firebase_database_snapshot_ChildKey_);
			return cb_hasChild_Lcom_google_firebase_database_snapshot_ChildKey_;
		}

		static bool n_HasChild_Lcom_google_firebase_database_snapshot_ChildKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.ChildKey? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed bool is returned directly as the JNI boolean result; no reference is
			// created.
			return __this.HasChild (p0);
		}
#pragma warning restore 0169

		IntPtr id_hasChild_Lcom_google_firebase_database_snapshot_ChildKey_;
		public unsafe bool HasChild (global::Firebase.Database.Snapshot.ChildKey? p0)
		{
			if (id_hasChild_Lcom_google_firebase_database_snapshot_ChildKey_ == IntPtr.Zero)
				id_hasChild_Lcom_google_firebase_database_snapshot_ChildKey_ = JNIEnv.GetMethodID (class_ref, "hasChild", "(Lcom/google/firebase/database/snapshot/ChildKey;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Reads a boolean with CallBooleanMethod, so there is no result reference to take
			// ownership of.
			return JNIEnv.CallBooleanMethod  (Handle, id_hasChild_Lcom_google_firebase_database_snapshot_ChildKey_, __args);
		}

		static Delegate? cb_reverseIterator;
#pragma warning disable 0169
		static Delegate GetReverseIteratorHandler ()
		{
			if (cb_reverseIterator == null)
				cb_reverseIterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReverseIterator);
			return cb_reverseIterator;
		}

		static IntPtr n_ReverseIterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed iterator is returned to Java as a new local reference to its Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.ReverseIterator ());
		}
#pragma warning restore 0169

		IntPtr id_reverseIterator;
		public unsafe global::Java.Util.IIterator? ReverseIterator ()
		{
			if (id_reverseIterator == IntPtr.Zero)
				id_reverseIterator = JNIEnv.GetMethodID (class_ref, "reverseIterator", "()Ljava/util/Iterator;");
			// The iterator remains a Java object behind the IIterator wrapper, so each step of
			// iteration crosses JNI again.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod  (Handle, id_reverseIterator), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_updateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_;
#pragma warning disable 0169
		static Delegate GetUpdateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_updateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_ == null)
				cb_updateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_);
			return cb_updateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_;
		}

		static IntPtr n_UpdateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Path and the replacement Node in parameter order before the managed
			// call; both are borrowed, and the resulting Node goes back as a new local reference.
			global::Firebase.Database.Core.Path? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Snapshot.INode? p1 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateChild (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_updateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_;
		public unsafe global::Firebase.Database.Snapshot.INode? UpdateChild (global::Firebase.Database.Core.Path? p0, global::Firebase.Database.Snapshot.INode? p1)
		{
			if (id_updateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_ == IntPtr.Zero)
				id_updateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_ = JNIEnv.GetMethodID (class_ref, "updateChild", "(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/Node;");
			// Two JValue slots carry the arguments in signature order, Path first and Node second;
			// swapping them would pass objects of the wrong types to the Java method.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (JNIEnv.CallObjectMethod  (Handle, id_updateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_updateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
#pragma warning disable 0169
		static Delegate GetUpdateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_updateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ == null)
				cb_updateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_);
			return cb_updateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
		}

		static IntPtr n_UpdateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.ChildKey? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Snapshot.INode? p1 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateImmediateChild (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_updateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
		public unsafe global::Firebase.Database.Snapshot.INode? UpdateImmediateChild (global::Firebase.Database.Snapshot.ChildKey? p0, global::Firebase.Database.Snapshot.INode? p1)
		{
			if (id_updateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ == IntPtr.Zero)
				id_updateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ = JNIEnv.GetMethodID (class_ref, "updateImmediateChild", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/Node;");
			// Same two-slot layout as UpdateChild, with a ChildKey in place of the Path.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (JNIEnv.CallObjectMethod  (Handle, id_updateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_updatePriority_Lcom_google_firebase_database_snapshot_Node_;
#pragma warning disable 0169
		static Delegate GetUpdatePriority_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_updatePriority_Lcom_google_firebase_database_snapshot_Node_ == null)
				cb_updatePriority_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdatePriority_Lcom_google_firebase_database_snapshot_Node_);
			return cb_updatePriority_Lcom_google_firebase_database_snapshot_Node_;
		}

		static IntPtr n_UpdatePriority_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new priority is passed as a Node, borrowed like the other Node arguments.
			global::Firebase.Database.Snapshot.INode? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdatePriority (p0));
		}
#pragma warning restore 0169

		IntPtr id_updatePriority_Lcom_google_firebase_database_snapshot_Node_;
		public unsafe global::Firebase.Database.Snapshot.INode? UpdatePriority (global::Firebase.Database.Snapshot.INode? p0)
		{
			if (id_updatePriority_Lcom_google_firebase_database_snapshot_Node_ == IntPtr.Zero)
				id_updatePriority_Lcom_google_firebase_database_snapshot_Node_ = JNIEnv.GetMethodID (class_ref, "updatePriority", "(Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/Node;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The priority goes in as a Node, and the Node the Java method returns is wrapped as
			// INode.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (JNIEnv.CallObjectMethod  (Handle, id_updatePriority_Lcom_google_firebase_database_snapshot_Node_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The other object is wrapped as a plain Java.Lang.Object whatever its Java type, and
			// the managed int result returns to Java unchanged.
			global::Java.Lang.Object? o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (o);
		}
#pragma warning restore 0169

		IntPtr id_compareTo_Ljava_lang_Object_;
		public unsafe int CompareTo (global::Java.Lang.Object? o)
		{
			if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
				id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (o);
			// The sign of the result gives the order, for example a negative value when this node
			// sorts before o.
			return JNIEnv.CallIntMethod  (Handle, id_compareTo_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.INode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The cast to Java.Lang.IIterable names that interface's Iterator member explicitly
			// for the call on the INode peer.
			return JNIEnv.ToLocalJniHandle (((global::Java.Lang.IIterable) __this).Iterator ());
		}
#pragma warning restore 0169

		IntPtr id_iterator;
		public unsafe global::Java.Util.IIterator? Iterator ()
		{
			if (id_iterator == IntPtr.Zero)
				id_iterator = JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");
			// Forward counterpart of ReverseIterator, with its own cached ID for iterator().
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod  (Handle, id_iterator), JniHandleOwnership.TransferLocalRef);
		}

	}
}
