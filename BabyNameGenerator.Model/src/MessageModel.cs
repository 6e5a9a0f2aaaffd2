/*
 * Defines messenger messages for copying a string, asking the generator to refresh its names, and
 * announcing a language change by its id.
 */
using MvvmCross.Plugin.Messenger;

namespace BabyNameGenerator.Model
{
	public class CopyMessage : MvxMessage
    {
		public string Value { get; set; }

		public CopyMessage(object sender, string value) : base(sender)
        {
			Value = value;
        }
    }

	/// <summary>
	/// Carries no data; the message type alone is the signal.
	/// </summary>
	public class UpdateGeneratorNamesMessage : MvxMessage
	{
		public UpdateGeneratorNamesMessage(object sender) : base(sender)
		{
		}
	}

    public class LanguageChangedMessage : MvxMessage
    {
        public string LangId { get; set; }

        public LanguageChangedMessage(object sender, string langId)
            : base(sender)
        {
            LangId = langId;
        }
    }
}
