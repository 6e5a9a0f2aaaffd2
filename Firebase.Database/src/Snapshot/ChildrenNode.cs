/*
 * Wraps a Java tree-node class and its nested visitor, so managed code can call the Java methods
 * and Java can call back into managed overrides. Each managed member fills a JNI argument buffer
 * and calls the Java method through the shared _members cache, keyed by a "name.signature" string.
 * It then turns the returned reference into a managed wrapper and frees the local reference. The
 * reverse path runs through static n_ callbacks, each reached through a delegate that a
 * Get...Handler method, named in the Register attribute, creates on first request and caches. A
 * callback finds the managed peer for the incoming Java pointer and calls the virtual member, so a
 * C# override answers Java's call. ChildVisitor is the abstract visitor given to ForEachChild, and
 * ChildVisitorInvoker wraps Java visitor objects that have no managed class of their own.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database.Snapshot {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']"
	[global::Android.Runtime.Register ("com/google/firebase/database/snapshot/ChildrenNode", DoNotGenerateAcw=true)]
	public class ChildrenNode : global::Java.Lang.Object, global::Firebase.Database.Snapshot.INode, global::Java.Lang.IComparable, global::Java.Lang.IIterable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/field[@name='NAME_ONLY_COMPARATOR']"
		[Register ("NAME_ONLY_COMPARATOR")]
		public static global::Java.Util.IComparator NameOnlyComparator {
			// Each read goes to the Java static field, so a value assigned on the Java side is
			// seen at once. GetObjectValue yields a local reference, and TransferLocalRef lets
			// GetObject delete it after wrapping. A null field arrives as a zero handle and comes
			// back as null.
			get {
				// The id is the field name, a dot, then its JNI type, here a java.util.Comparator
				// object. The member cache resolves the field by this exact string, so it must
				// match the Java declaration character for character or the first access fails.
				const string __id = "NAME_ONLY_COMPARATOR.Ljava/util/Comparator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the Java static field for every user of the class, not just for
			// this wrapper or this caller.
			set {
				const string __id = "NAME_ONLY_COMPARATOR.Ljava/util/Comparator;";
				// A null value gives a zero handle, which stores Java null in the field; otherwise
				// a fresh local reference is made just for this call.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws.
					// Without it, repeated assignments would pile up local references in the
					// current JNI frame, which holds only a limited number of them.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// The jclass handle for the Java ChildrenNode class, taken from this type's member cache;
		/// new hides the member of the same name inherited from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points every instance call and callback lookup at this class's own member cache, so
		/// method ids are resolved against the Java ChildrenNode class rather than
		/// java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance against this class and ThresholdType to tell a plain
		/// binding instance from a C# subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When an object's runtime type equals this type, InvokeVirtual calls dispatch virtually
		/// in Java. For a C# subclass they go non-virtually to this class's Java method, so a base
		/// call from an override does not loop back into the override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime must surface an existing Java reference as a ChildrenNode.
		/// transfer says whether this wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected ChildrenNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate behind Java's getChildCount callback once it has been made; it is
		/// static, so every instance and subclass shares the one delegate.
		/// </summary>
		static Delegate? cb_getChildCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ChildCount, this handler is found by name when the
		/// runtime registers native methods for a C# subclass; no C# code calls it directly. It
		/// builds the delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetChildCountHandler ()
		{
			if (cb_getChildCount is null)
				cb_getChildCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetChildCount);
			return cb_getChildCount;
		}

		/// <summary>
		/// Entry point when Java calls getChildCount on an object backed by a C# subclass.
		/// DoNotTransfer borrows native__this, since that reference belongs to the JNI call frame.
		/// Reading the virtual property lets a subclass override supply the count, which goes back
		/// to Java as a plain int.
		/// </summary>
		static int n_GetChildCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ChildCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='getChildCount' and count(parameter)=0]"
		public virtual unsafe int ChildCount {
			// Ties the getter to Java's getChildCount with signature ()I, meaning no arguments and
			// an int result, and to the handler used for overrides.
			[Register ("getChildCount", "()I", "GetGetChildCountHandler")]
			get {
				const string __id = "getChildCount.()I";
					// The method takes no parameters, so the argument pointer is null. The int
					// result comes straight back with no reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getFirstChildKey callback; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_getFirstChildKey;
#pragma warning disable 0169
		static Delegate GetGetFirstChildKeyHandler ()
		{
			if (cb_getFirstChildKey is null)
				cb_getFirstChildKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstChildKey);
			return cb_getFirstChildKey;
		}

		/// <summary>
		/// Returns the override's ChildKey to Java. ToLocalJniHandle makes a new local reference
		/// that Java receives, and JNI drops it when the native call returns.
		/// </summary>
		static IntPtr n_GetFirstChildKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.FirstChildKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='getFirstChildKey' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.Snapshot.ChildKey FirstChildKey {
			// Signature ()Lcom/google/firebase/database/snapshot/ChildKey; means no arguments and
			// a ChildKey object result.
			[Register ("getFirstChildKey", "()Lcom/google/firebase/database/snapshot/ChildKey;", "GetGetFirstChildKeyHandler")]
			get {
				const string __id = "getFirstChildKey.()Lcom/google/firebase/database/snapshot/ChildKey;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetObject, which
					// deletes it after finding or creating the wrapper. The null-forgiving
					// operator only silences nullable analysis; a null from Java still comes back
					// as null.
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the getHash callback, filled on first use by GetGetHashHandler.
		/// </summary>
		static Delegate? cb_getHash;
#pragma warning disable 0169
		static Delegate GetGetHashHandler ()
		{
			if (cb_getHash is null)
				cb_getHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHash);
			return cb_getHash;
		}

		/// <summary>
		/// The override's managed string is turned into a new Java string, and that string's local
		/// reference is returned as the result of Java's getHash.
		/// </summary>
		static IntPtr n_GetHash (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Hash);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='getHash' and count(parameter)=0]"
		public virtual unsafe string Hash {
			[Register ("getHash", "()Ljava/lang/String;", "GetGetHashHandler")]
			get {
				const string __id = "getHash.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string's characters into a managed string and,
					// under TransferLocalRef, deletes the local reference afterwards, so no JNI
					// reference outlives this getter.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the isEmpty callback, shared by all subclasses.
		/// </summary>
		static Delegate? cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty is null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Lets a C# override of IsEmpty answer Java's isEmpty; the bool goes back as a JNI boolean
		/// with no reference handling.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='isEmpty' and count(parameter)=0]"
		public virtual unsafe bool IsEmpty {
			// Signature ()Z: no arguments, boolean result.
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
					// A boolean call with no arguments passes null for the argument buffer; the
					// value returned is exactly what the Java method computed.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the isLeafNode callback.
		/// </summary>
		static Delegate? cb_isLeafNode;
#pragma warning disable 0169
		static Delegate GetIsLeafNodeHandler ()
		{
			if (cb_isLeafNode is null)
				cb_isLeafNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLeafNode);
			return cb_isLeafNode;
		}

		/// <summary>
		/// Forwards Java's isLeafNode to the managed property, so a subclass override decides the
		/// answer Java sees.
		/// </summary>
		static bool n_IsLeafNode (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLeafNode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='isLeafNode' and count(parameter)=0]"
		public virtual unsafe bool IsLeafNode {
			[Register ("isLeafNode", "()Z", "GetIsLeafNodeHandler")]
			get {
				const string __id = "isLeafNode.()Z";
					// Read fresh from Java on every access; nothing is cached on the managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getLastChildKey callback.
		/// </summary>
		static Delegate? cb_getLastChildKey;
#pragma warning disable 0169
		static Delegate GetGetLastChildKeyHandler ()
		{
			if (cb_getLastChildKey is null)
				cb_getLastChildKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastChildKey);
			return cb_getLastChildKey;
		}

		/// <summary>
		/// Mirrors the first-key callback: the override's ChildKey is converted to a new local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetLastChildKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.LastChildKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='getLastChildKey' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.Snapshot.ChildKey LastChildKey {
			[Register ("getLastChildKey", "()Lcom/google/firebase/database/snapshot/ChildKey;", "GetGetLastChildKeyHandler")]
			get {
				const string __id = "getLastChildKey.()Lcom/google/firebase/database/snapshot/ChildKey;";
					// Same call shape as FirstChildKey: no arguments, and an object result that is
					// wrapped and then freed.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the getPriority callback.
		/// </summary>
		static Delegate? cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority is null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPriority);
			return cb_getPriority;
		}

		/// <summary>
		/// The override returns an INode; ToLocalJniHandle takes its Java handle and makes a local
		/// reference for the caller.
		/// </summary>
		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.Priority);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='getPriority' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Database.Snapshot.INode Priority {
			// The Java return type is Node, the interface that INode binds, so the signature names
			// com/google/firebase/database/snapshot/Node.
			[Register ("getPriority", "()Lcom/google/firebase/database/snapshot/Node;", "GetGetPriorityHandler")]
			get {
				const string __id = "getPriority.()Lcom/google/firebase/database/snapshot/Node;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Asking GetObject for an interface type lets the runtime choose a managed
					// wrapper that matches the Java object's actual class. The caller only relies
					// on the INode surface.
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument getValue callback, kept apart from cb_getValue_Z
		/// because the two Java overloads have different signatures.
		/// </summary>
		static Delegate? cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue is null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Returns the override's Value to Java; a null result is passed back as a zero handle,
		/// which Java reads as null.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.Value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='getValue' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object? Value {
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Unlike the key getters, there is no null-forgiving operator here, and the
					// property type admits null, so callers must check.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for compareTo(Node), the typed overload; compareTo(Object) has its own
		/// cache further down.
		/// </summary>
		static Delegate? cb_compareTo_Lcom_google_firebase_database_snapshot_Node_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_compareTo_Lcom_google_firebase_database_snapshot_Node_ is null)
				cb_compareTo_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_google_firebase_database_snapshot_Node_);
			return cb_compareTo_Lcom_google_firebase_database_snapshot_Node_;
		}

		/// <summary>
		/// Both references are borrowed from the JNI frame. o comes back as null when Java passes
		/// null, and the override must cope with that.
		/// </summary>
		static int n_CompareTo_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.INode? o = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_o, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (o);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.Node']]"
		[Register ("compareTo", "(Lcom/google/firebase/database/snapshot/Node;)I", "GetCompareTo_Lcom_google_firebase_database_snapshot_Node_Handler")]
		public virtual unsafe int CompareTo (global::Firebase.Database.Snapshot.INode? o)
		{
			const string __id = "compareTo.(Lcom/google/firebase/database/snapshot/Node;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The explicit cast requires every INode passed here to derive from
				// Java.Lang.Object; an object that only implements the interface throws
				// InvalidCastException before any Java call. Null becomes a zero handle, that is,
				// Java null.
				__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps o's wrapper reachable until Java has finished, so a finalizer cannot
				// release the Java reference whose raw handle sits in the argument buffer
				// mid-call.
				GC.KeepAlive (o);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument forEachChild callback.
		/// </summary>
		static Delegate? cb_forEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_;
#pragma warning disable 0169
		static Delegate GetForEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_Handler ()
		{
			if (cb_forEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_ is null)
				cb_forEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ForEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_);
			return cb_forEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_;
		}

		/// <summary>
		/// If the Java visitor was created from C#, GetObject returns that managed object.
		/// Otherwise the runtime wraps it in ChildVisitorInvoker, because ChildVisitor is abstract
		/// and cannot be instantiated.
		/// </summary>
		static void n_ForEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visitor)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.ChildrenNode.ChildVisitor? visitor = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode.ChildVisitor> (native_visitor, JniHandleOwnership.DoNotTransfer);
			__this.ForEachChild (visitor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='forEachChild' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.ChildrenNode.ChildVisitor']]"
		[Register ("forEachChild", "(Lcom/google/firebase/database/snapshot/ChildrenNode$ChildVisitor;)V", "GetForEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_Handler")]
		public virtual unsafe void ForEachChild (global::Firebase.Database.Snapshot.ChildrenNode.ChildVisitor? visitor)
		{
			// The V at the end of the signature marks a void result; the $ in
			// ChildrenNode$ChildVisitor is how JNI names the nested Java class.
			const string __id = "forEachChild.(Lcom/google/firebase/database/snapshot/ChildrenNode$ChildVisitor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
				// The Java method walks the children and calls back into the visitor. For a
				// visitor written in C#, those calls come through ChildVisitor's n_VisitChild
				// during this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The visitor must stay reachable for the whole walk, not just for argument
				// passing, since Java calls into it repeatedly before returning.
				GC.KeepAlive (visitor);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument forEachChild callback, which adds the boolean flag.
		/// </summary>
		static Delegate? cb_forEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_Z;
#pragma warning disable 0169
		static Delegate GetForEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_ZHandler ()
		{
			if (cb_forEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_Z is null)
				cb_forEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_ForEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_Z);
			return cb_forEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_Z;
		}

		/// <summary>
		/// The boolean arrives already converted; only the visitor needs a peer lookup.
		/// </summary>
		static void n_ForEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_visitor, bool includePriority)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.ChildrenNode.ChildVisitor? visitor = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode.ChildVisitor> (native_visitor, JniHandleOwnership.DoNotTransfer);
			__this.ForEachChild (visitor, includePriority);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='forEachChild' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.ChildrenNode.ChildVisitor'] and parameter[2][@type='boolean']]"
		[Register ("forEachChild", "(Lcom/google/firebase/database/snapshot/ChildrenNode$ChildVisitor;Z)V", "GetForEachChild_Lcom_google_firebase_database_snapshot_ChildrenNode_ChildVisitor_ZHandler")]
		public virtual unsafe void ForEachChild (global::Firebase.Database.Snapshot.ChildrenNode.ChildVisitor? visitor, bool includePriority)
		{
			const string __id = "forEachChild.(Lcom/google/firebase/database/snapshot/ChildrenNode$ChildVisitor;Z)V";
			try {
				// Two slots: the visitor reference, then includePriority as a JNI boolean in the
				// order of the signature (ChildVisitor, boolean).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
				__args [1] = new JniArgumentValue (includePriority);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the visitor is kept alive; the bool is copied by value into the buffer and
				// needs no protection.
				GC.KeepAlive (visitor);
			}
		}

		/// <summary>
		/// Cached delegate for the getChild(Path) callback.
		/// </summary>
		static Delegate? cb_getChild_Lcom_google_firebase_database_core_Path_;
#pragma warning disable 0169
		static Delegate GetGetChild_Lcom_google_firebase_database_core_Path_Handler ()
		{
			if (cb_getChild_Lcom_google_firebase_database_core_Path_ is null)
				cb_getChild_Lcom_google_firebase_database_core_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetChild_Lcom_google_firebase_database_core_Path_);
			return cb_getChild_Lcom_google_firebase_database_core_Path_;
		}

		/// <summary>
		/// path is borrowed, and null if Java passed null. The override's resulting node is handed
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_GetChild_Lcom_google_firebase_database_core_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Core.Path? path = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (native_path, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.GetChild (path));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='getChild' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.core.Path']]"
		[Register ("getChild", "(Lcom/google/firebase/database/core/Path;)Lcom/google/firebase/database/snapshot/Node;", "GetGetChild_Lcom_google_firebase_database_core_Path_Handler")]
		public virtual unsafe global::Firebase.Database.Snapshot.INode GetChild (global::Firebase.Database.Core.Path? path)
		{
			// Path lives in the core package, so this signature mixes core/Path and snapshot/Node,
			// unlike the ChildKey lookups below.
			const string __id = "getChild.(Lcom/google/firebase/database/core/Path;)Lcom/google/firebase/database/snapshot/Node;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result comes back as an INode wrapper. Its local reference is freed once
				// wrapped, and the Java object itself stays alive through the wrapper's own
				// reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Path wrapper alive until getChild returns, so its handle stays valid
				// while Java walks the path.
				GC.KeepAlive (path);
			}
		}

		/// <summary>
		/// Cached delegate for the getHashRepresentation callback.
		/// </summary>
		static Delegate? cb_getHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_;
#pragma warning disable 0169
		static Delegate GetGetHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_Handler ()
		{
			if (cb_getHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_ is null)
				cb_getHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_);
			return cb_getHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_;
		}

		/// <summary>
		/// version comes from the nested Java type Node$HashVersion, which binds to
		/// NodeHashVersion. The override's string is returned as a new Java string.
		/// </summary>
		static IntPtr n_GetHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_version)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.NodeHashVersion? version = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NodeHashVersion> (native_version, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetHashRepresentation (version));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='getHashRepresentation' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.Node.HashVersion']]"
		[Register ("getHashRepresentation", "(Lcom/google/firebase/database/snapshot/Node$HashVersion;)Ljava/lang/String;", "GetGetHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_Handler")]
		public virtual unsafe string GetHashRepresentation (global::Firebase.Database.Snapshot.NodeHashVersion? version)
		{
			// The nested Java type appears in the signature as Node$HashVersion, matching JNI's
			// naming of inner types.
			const string __id = "getHashRepresentation.(Lcom/google/firebase/database/snapshot/Node$HashVersion;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((version == null) ? IntPtr.Zero : ((global::Java.Lang.Object) version).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Same string handling as Hash: characters are copied out and the local reference
				// is released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (version);
			}
		}

		/// <summary>
		/// Cached delegate for the getImmediateChild callback.
		/// </summary>
		static Delegate? cb_getImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_;
#pragma warning disable 0169
		static Delegate GetGetImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Handler ()
		{
			if (cb_getImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_ is null)
				cb_getImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_);
			return cb_getImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_;
		}

		/// <summary>
		/// Single-key lookup, distinct from GetChild: the argument is one ChildKey rather than a
		/// Path.
		/// </summary>
		static IntPtr n_GetImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.ChildKey? name = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.GetImmediateChild (name));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='getImmediateChild' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey']]"
		[Register ("getImmediateChild", "(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/Node;", "GetGetImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Handler")]
		public virtual unsafe global::Firebase.Database.Snapshot.INode GetImmediateChild (global::Firebase.Database.Snapshot.ChildKey? name)
		{
			// The Java method takes a ChildKey and returns a Node; the id must spell both types in
			// full.
			const string __id = "getImmediateChild.(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/Node;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As elsewhere, the ! only affects nullable analysis; a null Java result still
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (name);
			}
		}

		/// <summary>
		/// Cached delegate for the getPredecessorChildKey callback.
		/// </summary>
		static Delegate? cb_getPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_;
#pragma warning disable 0169
		static Delegate GetGetPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_Handler ()
		{
			if (cb_getPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ is null)
				cb_getPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_);
			return cb_getPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_;
		}

		/// <summary>
		/// The override may return null, and ToLocalJniHandle then passes a zero handle, so Java
		/// receives null.
		/// </summary>
		static IntPtr n_GetPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_childKey)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.ChildKey? childKey = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_childKey, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.GetPredecessorChildKey (childKey));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='getPredecessorChildKey' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey']]"
		[Register ("getPredecessorChildKey", "(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/ChildKey;", "GetGetPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_Handler")]
		public virtual unsafe global::Firebase.Database.Snapshot.ChildKey? GetPredecessorChildKey (global::Firebase.Database.Snapshot.ChildKey? childKey)
		{
			// Takes and returns a ChildKey; the method id is cached under this exact string after
			// the first call.
			const string __id = "getPredecessorChildKey.(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/ChildKey;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((childKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childKey).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// No null-forgiving operator here: the return type is nullable, so a null from
				// Java is an expected result callers should handle.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (childKey);
			}
		}

		/// <summary>
		/// Cached delegate for the getSuccessorChildKey callback.
		/// </summary>
		static Delegate? cb_getSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_;
#pragma warning disable 0169
		static Delegate GetGetSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_Handler ()
		{
			if (cb_getSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ is null)
				cb_getSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_);
			return cb_getSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_;
		}

		/// <summary>
		/// The counterpart of the predecessor callback, with the same borrowing of the incoming key
		/// and the same null path on return.
		/// </summary>
		static IntPtr n_GetSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_childKey)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.ChildKey? childKey = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_childKey, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.GetSuccessorChildKey (childKey));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='getSuccessorChildKey' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey']]"
		[Register ("getSuccessorChildKey", "(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/ChildKey;", "GetGetSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_Handler")]
		public virtual unsafe global::Firebase.Database.Snapshot.ChildKey? GetSuccessorChildKey (global::Firebase.Database.Snapshot.ChildKey? childKey)
		{
			const string __id = "getSuccessorChildKey.(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/ChildKey;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((childKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childKey).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Nullable like the predecessor lookup; code walking neighbours should check each
				// step for null.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (childKey);
			}
		}

		/// <summary>
		/// Cached delegate for getValue(boolean), kept apart from the no-argument getValue above.
		/// </summary>
		static Delegate? cb_getValue_Z;
#pragma warning disable 0169
		static Delegate GetGetValue_ZHandler ()
		{
			if (cb_getValue_Z is null)
				cb_getValue_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetValue_Z);
			return cb_getValue_Z;
		}

		/// <summary>
		/// The flag arrives as a bool, and the override's object is returned as a local reference
		/// or a zero handle for null.
		/// </summary>
		static IntPtr n_GetValue_Z (IntPtr jnienv, IntPtr native__this, bool useExportFormat)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.GetValue (useExportFormat));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getValue", "(Z)Ljava/lang/Object;", "GetGetValue_ZHandler")]
		public virtual unsafe global::Java.Lang.Object? GetValue (bool useExportFormat)
		{
			// This overload's id ends in (Z), which sets it apart from
			// getValue.()Ljava/lang/Object; in the member cache.
			const string __id = "getValue.(Z)Ljava/lang/Object;";
				// There is no try/finally because the only argument is a bool; no managed wrapper
				// needs keeping alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (useExportFormat);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the hasChild callback.
		/// </summary>
		static Delegate? cb_hasChild_Lcom_google_firebase_database_snapshot_ChildKey_;
#pragma warning disable 0169
		static Delegate GetHasChild_Lcom_google_firebase_database_snapshot_ChildKey_Handler ()
		{
			if (cb_hasChild_Lcom_google_firebase_database_snapshot_ChildKey_ is null)
				cb_hasChild_Lcom_google_firebase_database_snapshot_ChildKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasChild_Lcom_google_firebase_database_snapshot_ChildKey_);
			return cb_hasChild_Lcom_google_firebase_database_snapshot_ChildKey_;
		}

		/// <summary>
		/// name may be null when Java passes null; the override's bool goes straight back.
		/// </summary>
		static bool n_HasChild_Lcom_google_firebase_database_snapshot_ChildKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.ChildKey? name = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.HasChild (name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='hasChild' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey']]"
		[Register ("hasChild", "(Lcom/google/firebase/database/snapshot/ChildKey;)Z", "GetHasChild_Lcom_google_firebase_database_snapshot_ChildKey_Handler")]
		public virtual unsafe bool HasChild (global::Firebase.Database.Snapshot.ChildKey? name)
		{
			const string __id = "hasChild.(Lcom/google/firebase/database/snapshot/ChildKey;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				// The membership check runs in Java, and a boolean comes back with no reference to
				// free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (name);
			}
		}

		/// <summary>
		/// Cached delegate for the iterator callback, which Java reaches through the Iterable
		/// contract.
		/// </summary>
		static Delegate? cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator is null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		/// <summary>
		/// Returns the override's iterator to Java; the wrapper's handle is handed over as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.Iterator ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='iterator' and count(parameter)=0]"
		[Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator? Iterator ()
		{
			// This method fulfils Java.Lang.IIterable, so managed code that enumerates the node
			// through that interface ends up here.
			const string __id = "iterator.()Ljava/util/Iterator;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns a Java.Util.IIterator wrapper; advancing it calls back into Java on each
				// step.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the reverseIterator callback.
		/// </summary>
		static Delegate? cb_reverseIterator;
#pragma warning disable 0169
		static Delegate GetReverseIteratorHandler ()
		{
			if (cb_reverseIterator is null)
				cb_reverseIterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReverseIterator);
			return cb_reverseIterator;
		}

		/// <summary>
		/// Same shape as n_Iterator, forwarding to the reverse-order override.
		/// </summary>
		static IntPtr n_ReverseIterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.ReverseIterator ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='reverseIterator' and count(parameter)=0]"
		[Register ("reverseIterator", "()Ljava/util/Iterator;", "GetReverseIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator? ReverseIterator ()
		{
			const string __id = "reverseIterator.()Ljava/util/Iterator;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Like Iterator, this returns a Java-backed iterator, here obtained from the Java
				// reverseIterator method.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the updateChild callback.
		/// </summary>
		static Delegate? cb_updateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_;
#pragma warning disable 0169
		static Delegate GetUpdateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_updateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_ is null)
				cb_updateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_);
			return cb_updateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_;
		}

		/// <summary>
		/// Both path and newChildNode are borrowed and may each be null. The node the override
		/// returns becomes Java's result.
		/// </summary>
		static IntPtr n_UpdateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_newChildNode)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Core.Path? path = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (native_path, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Snapshot.INode? newChildNode = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_newChildNode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.UpdateChild (path, newChildNode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='updateChild' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.core.Path'] and parameter[2][@type='com.google.firebase.database.snapshot.Node']]"
		[Register ("updateChild", "(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/Node;", "GetUpdateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Handler")]
		public virtual unsafe global::Firebase.Database.Snapshot.INode UpdateChild (global::Firebase.Database.Core.Path? path, global::Firebase.Database.Snapshot.INode? newChildNode)
		{
			// Two object arguments, Path then Node, in that order; the buffer below must follow
			// the same order.
			const string __id = "updateChild.(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/Node;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				// The same cast rule as CompareTo applies: newChildNode must derive from
				// Java.Lang.Object, or the cast throws before the call.
				__args [1] = new JniArgumentValue ((newChildNode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newChildNode).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The updated tree comes back as the method's return value, and callers need to
				// keep using that returned node.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both wrappers are kept alive in finally, so neither handle can be released while
				// Java reads it, even if the call throws.
				GC.KeepAlive (path);
				GC.KeepAlive (newChildNode);
			}
		}

		/// <summary>
		/// Cached delegate for the updateImmediateChild callback.
		/// </summary>
		static Delegate? cb_updateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
#pragma warning disable 0169
		static Delegate GetUpdateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_updateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ is null)
				cb_updateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_);
			return cb_updateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
		}

		/// <summary>
		/// Key-based variant of the update callback: one ChildKey plus the new node, both borrowed.
		/// </summary>
		static IntPtr n_UpdateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_newChildNode)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.ChildKey? key = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Snapshot.INode? newChildNode = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_newChildNode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.UpdateImmediateChild (key, newChildNode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='updateImmediateChild' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='com.google.firebase.database.snapshot.Node']]"
		[Register ("updateImmediateChild", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/Node;", "GetUpdateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler")]
		public virtual unsafe global::Firebase.Database.Snapshot.INode UpdateImmediateChild (global::Firebase.Database.Snapshot.ChildKey? key, global::Firebase.Database.Snapshot.INode? newChildNode)
		{
			// The signature pairs ChildKey and Node, unlike updateChild's Path and Node.
			const string __id = "updateImmediateChild.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/Node;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [1] = new JniArgumentValue ((newChildNode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newChildNode).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As with UpdateChild, the result is the node that Java returns, not this wrapper.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (key);
				GC.KeepAlive (newChildNode);
			}
		}

		/// <summary>
		/// Cached delegate for the updatePriority callback.
		/// </summary>
		static Delegate? cb_updatePriority_Lcom_google_firebase_database_snapshot_Node_;
#pragma warning disable 0169
		static Delegate GetUpdatePriority_Lcom_google_firebase_database_snapshot_Node_Handler ()
		{
			if (cb_updatePriority_Lcom_google_firebase_database_snapshot_Node_ is null)
				cb_updatePriority_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UpdatePriority_Lcom_google_firebase_database_snapshot_Node_);
			return cb_updatePriority_Lcom_google_firebase_database_snapshot_Node_;
		}

		/// <summary>
		/// priority is borrowed and may be null; the override's returned node goes back as a local
		/// reference.
		/// </summary>
		static IntPtr n_UpdatePriority_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priority)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Database.Snapshot.INode? priority = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_priority, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.UpdatePriority (priority));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='updatePriority' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.Node']]"
		[Register ("updatePriority", "(Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/Node;", "GetUpdatePriority_Lcom_google_firebase_database_snapshot_Node_Handler")]
		public virtual unsafe global::Firebase.Database.Snapshot.INode UpdatePriority (global::Firebase.Database.Snapshot.INode? priority)
		{
			// Takes a Node and returns a Node; the priority itself is typed as a node, not a
			// scalar.
			const string __id = "updatePriority.(Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/Node;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((priority == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priority).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Callers should take the returned node rather than expect this object to report
				// the new priority.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (priority);
			}
		}

		/// <summary>
		/// Cached delegate for compareTo(Object), the form required by java.lang.Comparable.
		/// </summary>
		static Delegate? cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ is null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		/// <summary>
		/// Reached when Java compares through the untyped Comparable contract; rhs may be any Java
		/// object or null.
		/// </summary>
		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rhs)
		{
			global::Firebase.Database.Snapshot.ChildrenNode __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? rhs = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_rhs, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (rhs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object? rhs)
		{
			// Calls Java's compareTo(Object). C# callers passing an argument that is both an INode
			// and a Java.Lang.Object, such as a ChildrenNode or a bare null, match both overloads
			// equally and must cast to pick one.
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((rhs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rhs).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps rhs reachable until the comparison has finished.
				GC.KeepAlive (rhs);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type and holds the cached class, method and
		/// field ids used by every member above. The name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/snapshot/ChildrenNode", typeof (ChildrenNode));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode$ChildVisitor']"
		[global::Android.Runtime.Register ("com/google/firebase/database/snapshot/ChildrenNode$ChildVisitor", DoNotGenerateAcw=true)]
		public abstract class ChildVisitor : global::Firebase.Database.Collection.LLRBNodeNodeVisitor {
			/// <summary>
			/// Cached delegate for the visitChild callback, which Java calls once per child during
			/// a forEachChild walk.
			/// </summary>
			static Delegate? cb_visitChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
#pragma warning disable 0169
			/// <summary>
			/// Found by name when a C# subclass of ChildVisitor is registered, so Java's calls to
			/// visitChild reach the managed override.
			/// </summary>
			static Delegate GetVisitChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler ()
			{
				if (cb_visitChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ is null)
					cb_visitChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VisitChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_);
				return cb_visitChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
			}

			/// <summary>
			/// The visitor's own peer is borrowed from the frame. The key and node arrive as
			/// borrowed wrappers, and either may be null if Java passes null.
			/// </summary>
			static void n_VisitChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Firebase.Database.Snapshot.ChildrenNode.ChildVisitor __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode.ChildVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Firebase.Database.Snapshot.ChildKey? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Firebase.Database.Snapshot.INode? p1 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_p1, JniHandleOwnership.DoNotTransfer);
				// VisitChild is abstract, so the subclass's implementation always runs here.
				__this.VisitChild (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the visitEntry callback with ChildKey and Node parameters.
			/// </summary>
			static Delegate? cb_visitEntry_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
#pragma warning disable 0169
			static Delegate GetVisitEntry_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler ()
			{
				if (cb_visitEntry_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ is null)
					cb_visitEntry_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VisitEntry_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_);
				return cb_visitEntry_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_;
			}

			/// <summary>
			/// Lets a subclass that overrides VisitEntry receive Java's visitEntry calls with typed
			/// key and node wrappers.
			/// </summary>
			static void n_VisitEntry_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
			{
				global::Firebase.Database.Snapshot.ChildrenNode.ChildVisitor __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode.ChildVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Firebase.Database.Snapshot.ChildKey? key = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_key, JniHandleOwnership.DoNotTransfer);
				global::Firebase.Database.Snapshot.INode? value = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (native_value, JniHandleOwnership.DoNotTransfer);
				__this.VisitEntry (key, value);
			}
#pragma warning restore 0169

			/// <summary>
			/// Subclasses must implement this. During ForEachChild, Java calls it through
			/// n_VisitChild with each child's key and node.
			/// </summary>
			[Register ("visitChild", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)V", "GetVisitChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler")]
			public abstract void VisitChild (global::Firebase.Database.Snapshot.ChildKey? p0, global::Firebase.Database.Snapshot.INode? p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode$ChildVisitor']/method[@name='visitEntry' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='com.google.firebase.database.snapshot.Node']]"
			[Register ("visitEntry", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)V", "GetVisitEntry_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler")]
			public virtual unsafe void VisitEntry (global::Firebase.Database.Snapshot.ChildKey? key, global::Firebase.Database.Snapshot.INode? value)
			{
				// This id names the ChildKey/Node form of visitEntry, not the Object/Object form
				// that the invoker below calls.
				const string __id = "visitEntry.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
					__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// For a C# subclass, the call reaches the Java ChildVisitor's own visitEntry
					// non-virtually, so a base call from an override does not recurse.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (key);
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Inside the nested class this field hides the outer _members, so every lookup here
			/// resolves against the Java class ChildrenNode$ChildVisitor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/snapshot/ChildrenNode$ChildVisitor", typeof (ChildVisitor));

			/// <summary>
			/// The jclass handle of the nested Java visitor class, read from the visitor's own
			/// cache.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Routes the visitor's calls and callback lookups through its own cache rather than
			/// the base visitor's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// When the runtime type is a C# subclass, this differs from it, which sends the calls
			/// above through the non-virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java visitor. The invoker below passes its
			/// handle through here.
			/// </summary>
			protected ChildVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode$ChildVisitor']/constructor[@name='ChildrenNode.ChildVisitor' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ChildVisitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the Java object already exists, so creating another
				// would leave two Java objects for one wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// GetType() makes a C# subclass create its own Java wrapper class instead of a
					// bare ChildrenNode$ChildVisitor, so Java's visitChild calls reach the
					// override.
					var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// SetHandle takes over the local reference from StartCreateInstance and keeps
					// the Java object alive for this wrapper.
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the object already allocated and
					// bound above; the three steps must stay in this order.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/constructor[@name='ChildrenNode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe ChildrenNode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the visitor's constructor: an existing handle means the Java object
			// was made first and only the managed peer is being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Protected, so only subclasses reach it; GetType() selects the subclass's Java
				// wrapper class so its overrides are callable from Java.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java no-argument constructor runs only after the handle is set, so callbacks
				// during construction can find this managed peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode']/constructor[@name='ChildrenNode' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.collection.ImmutableSortedMap'] and parameter[2][@type='com.google.firebase.database.snapshot.Node']]"
		[Register (".ctor", "(Lcom/google/firebase/database/collection/ImmutableSortedMap;Lcom/google/firebase/database/snapshot/Node;)V", "")]
		protected unsafe ChildrenNode (global::Firebase.Database.Collection.ImmutableSortedMap? @namedChildren, global::Firebase.Database.Snapshot.INode? @priorityNode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists, exactly as the other
			// constructors do.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The buffer holds the sorted child map and the priority node in signature order,
				// and both creation steps receive it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null map or priority node is passed as Java null; whether Java accepts that is
				// decided by the Java constructor.
				__args [0] = new JniArgumentValue ((@namedChildren == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @namedChildren).Handle);
				__args [1] = new JniArgumentValue ((@priorityNode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @priorityNode).Handle);
				// The creation signature must match the Java constructor taking ImmutableSortedMap
				// and Node, or no constructor is found.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/firebase/database/collection/ImmutableSortedMap;Lcom/google/firebase/database/snapshot/Node;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance reuses the same argument buffer, so the Java constructor
				// sees the same map and priority node that allocation saw.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/firebase/database/collection/ImmutableSortedMap;Lcom/google/firebase/database/snapshot/Node;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has returned, because
				// their raw handles are in the buffer for both steps.
				GC.KeepAlive (@namedChildren);
				GC.KeepAlive (@priorityNode);
			}
		}

		/// <summary>
		/// Registered under the same Java class name as ChildVisitor, so that any Java visitor
		/// without a managed class of its own can still be wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/firebase/database/snapshot/ChildrenNode$ChildVisitor", DoNotGenerateAcw=true)]
		internal class ChildVisitorInvoker : ChildrenNode.ChildVisitor {
			/// <summary>
			/// Keyed to this invoker type, so ThresholdType equals the runtime type and calls are
			/// not treated as coming from a C# subclass.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/snapshot/ChildrenNode$ChildVisitor", typeof (ChildVisitorInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Public and handle-based, so the runtime can wrap an incoming Java visitor reference,
			/// owned or borrowed as transfer says.
			/// </summary>
			public ChildVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode$ChildVisitor']/method[@name='visitChild' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='com.google.firebase.database.snapshot.Node']]"
			[Register ("visitChild", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)V", "GetVisitChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler")]
			public override unsafe void VisitChild (global::Firebase.Database.Snapshot.ChildKey? p0, global::Firebase.Database.Snapshot.INode? p1)
			{
				// Calls the Java object's visitChild. This lets managed code drive a visitor that
				// was implemented in Java.
				const string __id = "visitChild.(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// InvokeAbstractVoidMethod always dispatches virtually, so the Java object's
					// own visitChild runs, never a base version.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildrenNode$ChildVisitor']/method[@name='visitEntry' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
			[Register ("visitEntry", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetVisitEntry_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public override unsafe void VisitEntry (global::Java.Lang.Object? key, global::Java.Lang.Object? value)
			{
				// This form takes two Objects, matching the inherited Object-based visitEntry
				// rather than the ChildKey/Node form in ChildVisitor.
				const string __id = "visitEntry.(Ljava/lang/Object;Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
					__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The call dispatches virtually to the Java visitor's visitEntry, with either
					// argument passed as Java null when it is null here.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Both arguments stay alive until the Java call returns, since only their raw
					// handles were placed in the buffer.
					GC.KeepAlive (key);
					GC.KeepAlive (value);
				}
			}

		}
	}
}
