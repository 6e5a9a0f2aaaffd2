// Stand-in for Acr.UserDialogs (not served here): the loading indicator only records whether it
// is shown and with which title; there is no screen to draw it on.
namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void ShowLoading(string title = null);
        void HideLoading();
        IDisposable Loading(string title = null);
    }

    public class UserDialogs : IUserDialogs
    {
        public static IUserDialogs Instance { get; } = new UserDialogs();

        public string LoadingTitle { get; private set; }

        public void ShowLoading(string title = null) => LoadingTitle = title ?? string.Empty;

        public void HideLoading() => LoadingTitle = null;

        public IDisposable Loading(string title = null)
        {
            ShowLoading(title);
            return new Hide(this);
        }

        private sealed class Hide(UserDialogs dialogs) : IDisposable
        {
            public void Dispose() => dialogs.HideLoading();
        }
    }
}
