/*
 * Wraps a Java visitor over key/value pairs so managed code can both call it and subclass it. In
 * the managed-to-Java direction, ShouldContinue and the Invoker's VisitEntry turn their arguments
 * into JNI local references, call the Java method through the shared _members table, and free the
 * references afterwards. In the Java-to-managed direction, the static n_ methods look up the
 * managed peer and its arguments, then dispatch to the override. Each callback delegate is built
 * lazily and cached in a static field. LLRBNodeNodeVisitorInvoker gives the abstract type a
 * concrete wrapper for Java visitors that have no managed subclass.
 */
using System;
using Android.Runtime;

namespace Firebase.Database.Collection {
	/// <java-name>com/google/firebase/database/collection/LLRBNode$NodeVisitor</java-name>
	[global::Android.Runtime.Register ("com/google/firebase/database/collection/LLRBNode$NodeVisitor", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] { "K","V" })]
	public abstract class LLRBNodeNodeVisitor : global::Java.Lang.Object {
		// This is the per-type JNI lookup table that ties the Java class name to this managed
		// type. The class handle, the property values and every method call below go through it.
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/collection/LLRBNode$NodeVisitor", typeof (LLRBNodeNodeVisitor));
		
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object instead of creating one. The transfer argument decides
		// whether this wrapper takes ownership of the incoming reference.
		protected LLRBNodeNodeVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LLRBNodeNodeVisitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this wrapper is being
			// attached to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// The handle is set between StartCreateInstance and FinishCreateInstance so that the
			// finishing step acts on this wrapper's new Java object.
			o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef hands ownership of the fresh local reference to this wrapper.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Holds the delegate for the Java-to-managed shouldContinue callback. It stays null until
		// the handler getter first runs.
		static global::System.Delegate? cb_shouldContinue_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		// The Register attribute on ShouldContinue names this getter, which binds the Java method
		// to n_ShouldContinue. The delegate is created once and reused on every later request.
		static global::System.Delegate GetShouldContinue_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_shouldContinue_Ljava_lang_Object_Ljava_lang_Object_ is null)
				cb_shouldContinue_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ShouldContinue_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_shouldContinue_Ljava_lang_Object_Ljava_lang_Object_;
		}

		// Java calls to shouldContinue enter here. DoNotTransfer leaves the incoming references
		// owned by the Java caller. The ! operators only silence nullable warnings and do no
		// runtime check.
		static bool n_ShouldContinue_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.LLRBNodeNodeVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ShouldContinue (key, value);
			return __ret;
		}
#pragma warning restore 0169

		// Because this member is virtual, Java callers reach a managed override through the
		// handler. The base body calls the Java method with virtual dispatch.
		[global::Android.Runtime.Register ("shouldContinue", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "GetShouldContinue_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe bool ShouldContinue (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
		{
			// Both local references are made before the try, so the finally block deletes them
			// whether the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				// stackalloc keeps the two-slot argument buffer off the heap. The slot order must
				// match the (Object, Object) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldContinue.(Ljava/lang/Object;Ljava/lang/Object;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps both managed wrappers reachable until the Java call has returned.
				GC.KeepAlive (p0); GC.KeepAlive (p1);
			}
		}

		static global::System.Delegate? cb_visitEntry_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static global::System.Delegate GetVisitEntry_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_visitEntry_Ljava_lang_Object_Ljava_lang_Object_ is null)
				cb_visitEntry_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VisitEntry_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_visitEntry_Ljava_lang_Object_Ljava_lang_Object_;
		}

		// Java calls to visitEntry enter here. The abstract call resolves to whichever override
		// the managed peer supplies.
		static void n_VisitEntry_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.LLRBNodeNodeVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.VisitEntry (p0, p1);
		}
#pragma warning restore 0169

		// Managed visitors must implement this. Java-backed instances get the Invoker's override,
		// which forwards to Java.
		[global::Android.Runtime.Register ("visitEntry", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetVisitEntry_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public abstract void VisitEntry (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1);
	}

	/// <summary>
	/// Concrete wrapper for a Java visitor object that has no managed subclass, so the abstract
	/// visitor type can still be wrapped and called.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/firebase/database/collection/LLRBNode$NodeVisitor", DoNotGenerateAcw=true)]
	internal class LLRBNodeNodeVisitorInvoker : LLRBNodeNodeVisitor {
		/// <summary>
		/// The Invoker has its own lookup table keyed to the Invoker type, so JniPeerMembers and
		/// ThresholdType report this type rather than the base.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/collection/LLRBNode$NodeVisitor", typeof (LLRBNodeNodeVisitorInvoker));
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public LLRBNodeNodeVisitorInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("visitEntry", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetVisitEntry_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public override unsafe void VisitEntry (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
		{
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// InvokeAbstractVoidMethod dispatches on the Java object itself, reaching its own
				// visitEntry implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("visitEntry.(Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0); GC.KeepAlive (p1);
			}
		}

	}
}
