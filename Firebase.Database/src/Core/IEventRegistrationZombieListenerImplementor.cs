using System;
using Android.Runtime;

namespace Firebase.Database.Core {

	/// <summary>
	/// Dead-event-listener notifiers
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/google/firebase/database/core/EventRegistrationZombieListenerImplementor")]
	internal sealed class IEventRegistrationZombieListenerImplementor : global::Java.Lang.Object, global::Firebase.Database.Core.IEventRegistrationZombieListener {

		object sender;

		public global::System.EventHandler<EventRegistrationZombieEventArgs> Handler;

		public unsafe IEventRegistrationZombieListenerImplementor (object sender) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);

			this.sender = sender;
		}
	
		public void OnZombied (global::Firebase.Database.Core.EventRegistration p0)
		{
			// Copying the delegate first means the null check and the call use the same value,
			// even if Handler is reassigned in between.
			global::System.EventHandler<EventRegistrationZombieEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new EventRegistrationZombieEventArgs (p0));
		}

		internal static bool __IsEmpty (IEventRegistrationZombieListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
