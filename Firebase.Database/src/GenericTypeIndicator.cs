/*
 * Binds an abstract Java class that takes one type parameter T, so .NET code can subclass it and
 * create a matching Java object. The invoker type gives the runtime a concrete class with which to
 * wrap Java instances whose declared managed type is abstract.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database {
	[global::Android.Runtime.Register ("com/google/firebase/database/GenericTypeIndicator", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new[] { "T" })]
	public abstract class GenericTypeIndicator : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/GenericTypeIndicator", typeof (GenericTypeIndicator));

		internal static IntPtr class_ref {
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

		protected GenericTypeIndicator (IntPtr i, global::Android.Runtime.JniHandleOwnership j) : base (i, j)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GenericTypeIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		const string __id = "()V";
			// A handle already present means a Java object is attached to this instance, and
			// creating a second one would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type of this, not GenericTypeIndicator, makes a managed subclass
			// create its own Java counterpart. The handle is attached before FinishCreateInstance
			// runs the Java constructor.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}

	/// <summary>
	/// Concrete class used only to wrap existing Java objects through the handle constructor. It
	/// has its own _members keyed to this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/firebase/database/GenericTypeIndicator", DoNotGenerateAcw=true)]
	internal class GenericTypeIndicatorInvoker : GenericTypeIndicator {

		public GenericTypeIndicatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/GenericTypeIndicator", typeof (GenericTypeIndicatorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
