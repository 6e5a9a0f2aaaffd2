// Stand-in for Google Play Core's app update (not served here): there is no store on this machine,
// so the check succeeds at once and finds no update.
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Xamarin.Google.Android.Play.Core.Tasks
{
    public interface IOnSuccessListener
    {
        void OnSuccess(Java.Lang.Object result);
    }

    public interface IOnFailureListener
    {
        void OnFailure(Java.Lang.Exception ex);
    }

    public class Task(Java.Lang.Object result)
    {
        public Task AddOnSuccessListener(IOnSuccessListener listener) { listener.OnSuccess(result); return this; }

        /// <summary>
        /// The listener is dropped in this stub, as its task never fails; Play Core calls it on
        /// failure.
        /// </summary>
        public Task AddOnFailureListener(IOnFailureListener listener) => this;
    }
}

namespace Xamarin.Google.Android.Play.Core.AppUpdate
{
    public static class UpdateAvailability
    {
        public const int UpdateNotAvailable = 1;
        public const int UpdateAvailable = 2;
    }

    public static class AppUpdateType
    {
        public const int Immediate = 1;
    }

    public class AppUpdateInfo : Java.Lang.Object
    {
        /// <summary>
        /// This stub always reports no update, where Play Core gives the store's state.
        /// </summary>
        public int UpdateAvailability() => Play.Core.AppUpdate.UpdateAvailability.UpdateNotAvailable;

        public bool IsUpdateTypeAllowed(int appUpdateType) => false;
    }

    public interface IAppUpdateManager
    {
        Play.Core.Tasks.Task AppUpdateInfo { get; }

        bool StartUpdateFlowForResult(AppUpdateInfo appUpdateInfo, int appUpdateType, Activity activity, int requestCode);
    }

    public static class AppUpdateManagerFactory
    {
        public static IAppUpdateManager Create(Context context) => new Manager();

        private class Manager : IAppUpdateManager
        {
            public Play.Core.Tasks.Task AppUpdateInfo => new(new AppUpdateInfo());

            public bool StartUpdateFlowForResult(AppUpdateInfo appUpdateInfo, int appUpdateType, Activity activity, int requestCode) => false;
        }
    }
}
