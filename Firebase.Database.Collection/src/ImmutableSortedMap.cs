/*
 * Presents a Java sorted key/value map type to managed code as an abstract class that managed
 * subclasses implement and Java calls into. Nothing shown here calls Java methods on the map.
 * Instead, each abstract member is paired with a cached delegate field, a lazy handler getter
 * named in its Register attribute, and a static n_ entry point. When Java calls a map method on a
 * managed-backed instance, the n_ method recovers the managed peer, wraps each JNI argument, runs
 * the override, and returns a reference result as a new local handle. Shared state is the _members
 * table plus one delegate field per method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Firebase.Database.Collection {
	/// <java-name>com/google/firebase/database/collection/ImmutableSortedMap</java-name>
	[global::Android.Runtime.Register ("com/google/firebase/database/collection/ImmutableSortedMap", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] { "K","V" })]
	public abstract class ImmutableSortedMap : global::Java.Lang.Object, global::Java.Lang.IIterable {
		// This JNI lookup table for the Java map class is the one source for class_ref,
		// JniPeerMembers and both Threshold members, so all of them describe the same Java type.
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/collection/ImmutableSortedMap", typeof (ImmutableSortedMap));
		
		// The new modifier hides the inherited class_ref and exposes the raw class handle held by
		// _members.
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Both Threshold members report to the Java.Lang.Object base the Java class and managed
		// type bound at this level.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object handle without constructing a new Java instance. The
		// transfer argument decides whether this wrapper owns the reference.
		protected ImmutableSortedMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImmutableSortedMap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the Java object exists and is only gaining a managed
			// peer, so the Java constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// This is the same create-then-attach sequence as the visitor. SetHandle must run
			// between the start and finish calls so the new object belongs to this wrapper.
			o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Caches the containsKey delegate. It stays null until the runtime first asks the getter
		// below for it.
		static Delegate? cb_containsKey_Ljava_lang_Object_;
#pragma warning disable 0169
		// The Register attribute on ContainsKey names this getter. The first call builds the
		// delegate and every later call returns the same instance.
		static Delegate GetContainsKey_Ljava_lang_Object_Handler ()
		{
			if (cb_containsKey_Ljava_lang_Object_ is null)
				cb_containsKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsKey_Ljava_lang_Object_);
			return cb_containsKey_Ljava_lang_Object_;
		}

		// Java calls to containsKey enter here. The key is wrapped without taking ownership, and
		// the bool result goes back to Java unchanged.
		static bool n_ContainsKey_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ContainsKey (p0);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("containsKey", "(Ljava/lang/Object;)Z", "GetContainsKey_Ljava_lang_Object_Handler")]
		public abstract bool ContainsKey (global::Java.Lang.Object? p0);

		static Delegate? cb_get_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_Object_Handler ()
		{
			if (cb_get_Ljava_lang_Object_ is null)
				cb_get_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_Object_);
			return cb_get_Ljava_lang_Object_;
		}

		// Java calls to get enter here. The override's result becomes a new local reference owned
		// by the Java caller.
		static IntPtr n_Get_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Get (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("get", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetGet_Ljava_lang_Object_Handler")]
		public abstract global::Java.Lang.Object? Get (global::Java.Lang.Object? p0);

		static Delegate? cb_getComparator;
#pragma warning disable 0169
		static Delegate GetGetComparatorHandler ()
		{
			if (cb_getComparator is null)
				cb_getComparator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetComparator);
			return cb_getComparator;
		}

		// Java calls to getComparator land here and read the managed Comparator property.
		static IntPtr n_GetComparator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Comparator;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// The Register attribute sits on the getter, not the property, because Java exposes the
		// comparator through the getComparator method.
		public abstract global::Java.Util.IComparator Comparator {
			[global::Android.Runtime.Register ("getComparator", "()Ljava/util/Comparator;", "GetGetComparatorHandler")]
			get;
		}

		static Delegate? cb_getPredecessorKey_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetPredecessorKey_Ljava_lang_Object_Handler ()
		{
			if (cb_getPredecessorKey_Ljava_lang_Object_ is null)
				cb_getPredecessorKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPredecessorKey_Ljava_lang_Object_);
			return cb_getPredecessorKey_Ljava_lang_Object_;
		}

		// Java calls to getPredecessorKey enter here. The key passed in and the key handed back
		// are both plain Java objects, converted in the same way as in Get.
		static IntPtr n_GetPredecessorKey_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetPredecessorKey (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getPredecessorKey", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetGetPredecessorKey_Ljava_lang_Object_Handler")]
		public abstract global::Java.Lang.Object? GetPredecessorKey (global::Java.Lang.Object? p0);

		static Delegate? cb_getSuccessorKey_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetSuccessorKey_Ljava_lang_Object_Handler ()
		{
			if (cb_getSuccessorKey_Ljava_lang_Object_ is null)
				cb_getSuccessorKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSuccessorKey_Ljava_lang_Object_);
			return cb_getSuccessorKey_Ljava_lang_Object_;
		}

		// The successor lookup mirrors the predecessor path: wrap the key, run the override, and
		// return a new local reference.
		static IntPtr n_GetSuccessorKey_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetSuccessorKey (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getSuccessorKey", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetGetSuccessorKey_Ljava_lang_Object_Handler")]
		public abstract global::Java.Lang.Object? GetSuccessorKey (global::Java.Lang.Object? p0);

		static Delegate? cb_inOrderTraversal_Lcom_google_firebase_database_collection_LLRBNode_NodeVisitor_;
#pragma warning disable 0169
		static Delegate GetInOrderTraversal_Lcom_google_firebase_database_collection_LLRBNode_NodeVisitor_Handler ()
		{
			if (cb_inOrderTraversal_Lcom_google_firebase_database_collection_LLRBNode_NodeVisitor_ is null)
				cb_inOrderTraversal_Lcom_google_firebase_database_collection_LLRBNode_NodeVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InOrderTraversal_Lcom_google_firebase_database_collection_LLRBNode_NodeVisitor_);
			return cb_inOrderTraversal_Lcom_google_firebase_database_collection_LLRBNode_NodeVisitor_;
		}

		// Java calls to inOrderTraversal enter here. The visitor is wrapped as
		// LLRBNodeNodeVisitor, and a Java visitor with no managed subclass needs a concrete
		// wrapper such as LLRBNodeNodeVisitorInvoker, because the visitor type is abstract.
		static void n_InOrderTraversal_Lcom_google_firebase_database_collection_LLRBNode_NodeVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.LLRBNodeNodeVisitor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.InOrderTraversal (p0);
		}
#pragma warning restore 0169

		// Implementations get the visitor as a managed object. Calling its ShouldContinue, or
		// VisitEntry on an Invoker, goes back through JNI to the Java visitor.
		[global::Android.Runtime.Register ("inOrderTraversal", "(Lcom/google/firebase/database/collection/LLRBNode$NodeVisitor;)V", "GetInOrderTraversal_Lcom_google_firebase_database_collection_LLRBNode_NodeVisitor_Handler")]
		public abstract void InOrderTraversal (global::Firebase.Database.Collection.LLRBNodeNodeVisitor? p0);

		static Delegate? cb_indexOf_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetIndexOf_Ljava_lang_Object_Handler ()
		{
			if (cb_indexOf_Ljava_lang_Object_ is null)
				cb_indexOf_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_IndexOf_Ljava_lang_Object_);
			return cb_indexOf_Ljava_lang_Object_;
		}

		// Java calls to indexOf enter here. The int from the override is returned as is, with no
		// conversion.
		static int n_IndexOf_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.IndexOf (p0);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("indexOf", "(Ljava/lang/Object;)I", "GetIndexOf_Ljava_lang_Object_Handler")]
		public abstract int IndexOf (global::Java.Lang.Object? p0);

		static Delegate? cb_insert_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInsert_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_insert_Ljava_lang_Object_Ljava_lang_Object_ is null)
				cb_insert_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Insert_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_insert_Ljava_lang_Object_Ljava_lang_Object_;
		}

		// Java calls to insert enter here. Key and value are wrapped separately, and the map the
		// override returns is converted to a local handle for the Java caller.
		static IntPtr n_Insert_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Insert (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Insert returns a map rather than void, so Java callers receive whatever map object the
		// managed override produces.
		[global::Android.Runtime.Register ("insert", "(Ljava/lang/Object;Ljava/lang/Object;)Lcom/google/firebase/database/collection/ImmutableSortedMap;", "GetInsert_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public abstract global::Firebase.Database.Collection.ImmutableSortedMap? Insert (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1);

		static Delegate? cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty is null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		// Java calls to isEmpty enter here and read the managed IsEmpty property. The bool is
		// returned directly.
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsEmpty;
			return __ret;
		}
#pragma warning restore 0169

		// Like Comparator, this Java getter method is bound as a read-only abstract property with
		// the Register attribute on its accessor.
		public abstract bool IsEmpty {
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get;
		}

		static Delegate? cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator is null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		// Java calls to iterator enter here. The managed IIterator is turned into a local handle
		// that Java can use directly.
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Iterator ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Besides serving Java callers, this member fulfils the Java.Lang.IIterable contract the
		// class declares.
		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public abstract global::Java.Util.IIterator Iterator ();

		static Delegate? cb_iteratorFrom_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetIteratorFrom_Ljava_lang_Object_Handler ()
		{
			if (cb_iteratorFrom_Ljava_lang_Object_ is null)
				cb_iteratorFrom_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IteratorFrom_Ljava_lang_Object_);
			return cb_iteratorFrom_Ljava_lang_Object_;
		}

		// Java calls to iteratorFrom enter here. The starting key is wrapped like the other key
		// arguments before the override runs.
		static IntPtr n_IteratorFrom_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.IteratorFrom (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("iteratorFrom", "(Ljava/lang/Object;)Ljava/util/Iterator;", "GetIteratorFrom_Ljava_lang_Object_Handler")]
		public abstract global::Java.Util.IIterator IteratorFrom (global::Java.Lang.Object? p0);

		static Delegate? cb_remove_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRemove_Ljava_lang_Object_Handler ()
		{
			if (cb_remove_Ljava_lang_Object_ is null)
				cb_remove_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Remove_Ljava_lang_Object_);
			return cb_remove_Ljava_lang_Object_;
		}

		// Java calls to remove enter here. As with Insert, the result is a map reference passed
		// back to Java as a new local handle.
		static IntPtr n_Remove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Remove (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("remove", "(Ljava/lang/Object;)Lcom/google/firebase/database/collection/ImmutableSortedMap;", "GetRemove_Ljava_lang_Object_Handler")]
		public abstract global::Firebase.Database.Collection.ImmutableSortedMap? Remove (global::Java.Lang.Object? p0);

		static Delegate? cb_reverseIterator;
#pragma warning disable 0169
		static Delegate GetReverseIteratorHandler ()
		{
			if (cb_reverseIterator is null)
				cb_reverseIterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReverseIterator);
			return cb_reverseIterator;
		}

		// Java calls to reverseIterator enter here. It takes no arguments, so only the peer lookup
		// and the result conversion happen.
		static IntPtr n_ReverseIterator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ReverseIterator ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("reverseIterator", "()Ljava/util/Iterator;", "GetReverseIteratorHandler")]
		public abstract global::Java.Util.IIterator ReverseIterator ();

		static Delegate? cb_reverseIteratorFrom_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetReverseIteratorFrom_Ljava_lang_Object_Handler ()
		{
			if (cb_reverseIteratorFrom_Ljava_lang_Object_ is null)
				cb_reverseIteratorFrom_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ReverseIteratorFrom_Ljava_lang_Object_);
			return cb_reverseIteratorFrom_Ljava_lang_Object_;
		}

		// Java calls to reverseIteratorFrom enter here. The key becomes the starting point handed
		// to the managed override.
		static IntPtr n_ReverseIteratorFrom_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ReverseIteratorFrom (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("reverseIteratorFrom", "(Ljava/lang/Object;)Ljava/util/Iterator;", "GetReverseIteratorFrom_Ljava_lang_Object_Handler")]
		public abstract global::Java.Util.IIterator ReverseIteratorFrom (global::Java.Lang.Object? p0);

		static Delegate? cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size is null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		// Java calls to size enter here. The int count is returned unchanged.
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Size ();
			return __ret;
		}
#pragma warning restore 0169

		// Size stays a method rather than a property because the Java size method has no get
		// prefix.
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public abstract int Size ();
	}
}
