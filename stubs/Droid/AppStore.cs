// Stand-in for AuditApp's Play Store review prompt (not served here, and no app store is reached
// on this machine): it keeps the prompt's texts, and Run never shows the prompt.
namespace AuditApp.Android
{
    public interface IPlaystoreAudit
    {
        void Run(global::Android.App.Activity activity);
    }

    public class AndroidPlaystoreAudit : IPlaystoreAudit
    {
        public static IPlaystoreAudit Instance { get; } = new AndroidPlaystoreAudit();

        public string PromptTitle { get; set; }
        public string ReviewAppStoreButtonText { get; set; }
        public string RemindLaterButtonText { get; set; }
        public string DontRemindButtonText { get; set; }

        public void Run(global::Android.App.Activity activity) { }
    }
}
