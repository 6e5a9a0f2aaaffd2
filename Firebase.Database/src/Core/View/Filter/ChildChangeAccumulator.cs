/*
 * Wraps a Java object that gathers child-change records: TrackChildChange adds one and Changes
 * reads them back as a list. The class can be subclassed in managed code. Each virtual member is
 * paired with a static n_ callback and a lazily built delegate, so when Java calls getChanges or
 * trackChildChange on a managed subclass, the call reaches the managed override. Calls made from
 * managed code go the other way, through _members with virtual dispatch on the Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database.Core.View.Filter
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database.core.view.filter']/class[@name='ChildChangeAccumulator']"
	[Register ("com/google/firebase/database/core/view/filter/ChildChangeAccumulator", DoNotGenerateAcw=true)]
	public class ChildChangeAccumulator : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/core/view/filter/ChildChangeAccumulator", typeof (ChildChangeAccumulator));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Protected so subclasses can wrap an existing Java reference; j decides whether the
		/// handle is taken over.
		/// </summary>
		protected ChildChangeAccumulator (IntPtr i, JniHandleOwnership j) : base (i, j) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.database.core.view.filter']/class[@name='ChildChangeAccumulator']/constructor[@name='ChildChangeAccumulator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ChildChangeAccumulator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Passing this.GetType() lets a managed subclass get a Java instance of its own
			// matching Java type rather than the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Built on first request and reused after; the handler is found through the name given as
		/// the third Register argument on Changes, so that name must stay in sync.
		/// </summary>
		static Delegate cb_getChanges;
#pragma warning disable 0169
		static Delegate GetGetChangesHandler ()
		{
			if (cb_getChanges == null)
				cb_getChanges = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChanges);
			return cb_getChanges;
		}

		static IntPtr n_GetChanges (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking ownership, since Java still holds the
			// reference during the callback.
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.ChildChangeAccumulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is turned into a new local Java list reference, which Java receives
			// as the return value.
			return global::Android.Runtime.JavaList<global::Firebase.Database.Core.View.Change>.ToLocalJniHandle ( __this.Changes);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Firebase.Database.Core.View.Change> Changes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view.filter']/class[@name='ChildChangeAccumulator']/method[@name='getChanges' and count(parameter)=0]"
			[Register ("getChanges", "()Ljava/util/List;", "GetGetChangesHandler")]
			get {
				const string __id = "getChanges.()Ljava/util/List;";
				// The Java list comes back as IList<Change>, and its local reference passes to the
				// wrapper.
				return global::Android.Runtime.JavaList<global::Firebase.Database.Core.View.Change>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_trackChildChange_Lcom_google_firebase_database_core_view_Change_;
#pragma warning disable 0169
		static Delegate GetTrackChildChange_Lcom_google_firebase_database_core_view_Change_Handler ()
		{
			if (cb_trackChildChange_Lcom_google_firebase_database_core_view_Change_ == null)
				cb_trackChildChange_Lcom_google_firebase_database_core_view_Change_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackChildChange_Lcom_google_firebase_database_core_view_Change_);
			return cb_trackChildChange_Lcom_google_firebase_database_core_view_Change_;
		}

		static void n_TrackChildChange_Lcom_google_firebase_database_core_view_Change_ (IntPtr jnienv, IntPtr native__this, IntPtr native_change)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.ChildChangeAccumulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// change is null when Java passes null and is forwarded unchanged to the override.
			var change = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Change> (native_change, JniHandleOwnership.DoNotTransfer);
			__this.TrackChildChange (change);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view.filter']/class[@name='ChildChangeAccumulator']/method[@name='trackChildChange' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.core.view.Change']]"
		[Register ("trackChildChange", "(Lcom/google/firebase/database/core/view/Change;)V", "GetTrackChildChange_Lcom_google_firebase_database_core_view_Change_Handler")]
		public virtual unsafe void TrackChildChange (global::Firebase.Database.Core.View.Change change)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null change reaches Java as null; the managed change is kept alive until the
				// virtual call returns.
				__args [0] = new JniArgumentValue (change == null ? IntPtr.Zero : ((global::Java.Lang.Object) change).Handle);
				const string __id = "trackChildChange.(Lcom/google/firebase/database/core/view/Change;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (change);
			}
		}

	}
}
