/*
 * Wraps the Java RangeMerge value, which holds two string lists for an exclusive start and an
 * inclusive end plus an arbitrary snapshot object. Managed code builds one through the public
 * constructor, which converts both lists to Java lists and runs the Java constructor. It reads the
 * values back through three virtual properties that call the matching Java getters. The static n_
 * callbacks route Java calls of those getters to a managed subclass's overrides, converting the
 * results back into JNI handles.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
namespace Firebase.Database.Connection {
	[Register("com/google/firebase/database/connection/RangeMerge", DoNotGenerateAcw=true)]
	public class RangeMerge : global::Java.Lang.Object {

		/// <summary>
		/// Per-type JNI metadata; class_ref, ThresholdClass and every instance-method call read
		/// from this single static instance.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/connection/RangeMerge", typeof (RangeMerge));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java RangeMerge handle; no Java constructor runs on this
		/// path.
		/// </summary>
		protected RangeMerge (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/lang/Object;)V", "")]
		public unsafe RangeMerge (IList<string>? p0, IList<string>? p1, global::Java.Lang.Object? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, this instance is already bound to a Java object, so
			// no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Each list becomes a new Java list reference owned here, which is why both are
			// deleted in the finally block whether or not construction succeeds.
			var native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			var native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				// Allocation and construction are split: SetHandle stores the new object's handle
				// before FinishCreateInstance runs the Java constructor, so this managed instance
				// already wraps the object during that call.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/lang/Object;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed arguments reachable until the Java calls above have finished,
				// so they are not collected while their handles are in use.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		static Delegate cb_getOptExclusiveStart;
#pragma warning disable 0169
		static Delegate GetGetOptExclusiveStartHandler ()
		{
			if (cb_getOptExclusiveStart == null)
				cb_getOptExclusiveStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOptExclusiveStart);
			return cb_getOptExclusiveStart;
		}

		/// <summary>
		/// Called from Java when getOptExclusiveStart runs on a managed subclass; the list returned
		/// by the override becomes a new local Java list handle.
		/// </summary>
		static IntPtr n_GetOptExclusiveStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Connection.RangeMerge __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Connection.RangeMerge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.OptExclusiveStart);
		}

#pragma warning restore 0169

		static Delegate cb_getOptInclusiveEnd;
#pragma warning disable 0169
		static Delegate GetGetOptInclusiveEndHandler ()
		{
			if (cb_getOptInclusiveEnd == null)
				cb_getOptInclusiveEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOptInclusiveEnd);
			return cb_getOptInclusiveEnd;
		}

		static IntPtr n_GetOptInclusiveEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Connection.RangeMerge __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Connection.RangeMerge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.OptInclusiveEnd);
		}

#pragma warning restore 0169

		static Delegate cb_getSnap;
#pragma warning disable 0169
		static Delegate GetGetSnapHandler ()
		{
			if (cb_getSnap == null)
				cb_getSnap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSnap);
			return cb_getSnap;
		}

		static IntPtr n_GetSnap (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Connection.RangeMerge __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Connection.RangeMerge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Snap);
		}

#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<string>? OptExclusiveStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.connection']/class[@name='RangeMerge']/method[@name='getOptExclusiveStart' and count(parameter)=0]"
			[Register ("getOptExclusiveStart", "()Ljava/util/List;", "GetGetOptExclusiveStartHandler")]
			get {
				// The key joins the Java method name to its JNI signature;
				// InvokeVirtualObjectMethod dispatches virtually, so a Java subclass's override is
				// used.
				const string __id = "getOptExclusiveStart.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the JavaList wrapper.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::System.Collections.Generic.IList<string>? OptInclusiveEnd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.connection']/class[@name='RangeMerge']/method[@name='getOptInclusiveEnd' and count(parameter)=0]"
			[Register ("getOptInclusiveEnd", "()Ljava/util/List;", "GetGetOptInclusiveEndHandler")]
			get {
				const string __id = "getOptInclusiveEnd.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Typed as Java.Lang.Object because the Java getter returns Object; callers must cast to
		/// the concrete snapshot type themselves.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object? Snap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.connection']/class[@name='RangeMerge']/method[@name='getSnap' and count(parameter)=0]"
			[Register ("getSnap", "()Ljava/lang/Object;", "GetGetSnapHandler")]
			get {
				const string __id = "getSnap.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
