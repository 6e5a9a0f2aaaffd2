/*
 * Event arguments that carry the dropped event registration into the managed zombie-listener
 * event.
 */
namespace Firebase.Database.Core {
	public class EventRegistrationZombieEventArgs : global::System.EventArgs{
		EventRegistration p0;

		public EventRegistrationZombieEventArgs (global::Firebase.Database.Core.EventRegistration p0)
		{
			this.p0 = p0;
		}

		public global::Firebase.Database.Core.EventRegistration P0 {
			get { return p0; }
		}
	}
}
