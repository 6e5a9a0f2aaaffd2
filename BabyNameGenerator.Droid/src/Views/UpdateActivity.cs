/*
 * The launcher activity, kept out of history, checks Google Play for an in-app update before the
 * app goes on. The update info arrives through OnSuccess or OnFailure. When an immediate update is
 * available and allowed, the update flow starts with request code 1155, and its result reaches
 * Continue through OnActivityResult. Otherwise Continue runs directly. Continue asks the app-open
 * ad manager to fetch an ad, and the loaded or failed events then show the ad or call
 * ViewModel.StartUpdate. Back presses are only logged, so the back button does not leave this
 * screen.
 */
using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.OS;
using Android.Runtime;
using CheeseBind;
using Microsoft.Extensions.Logging;
using Xamarin.Google.Android.Play.Core.AppUpdate;
using Xamarin.Google.Android.Play.Core.Tasks;
using System.Threading.Tasks;
using BabyNameGenerator.Core.ViewModels;
using System;
using Task = System.Threading.Tasks.Task;

namespace BabyNameGenerator.Droid.Views
{
    [Activity(Theme = "@style/AppTheme"
              , MainLauncher = true
              , ScreenOrientation = ScreenOrientation.Portrait
              , LaunchMode = LaunchMode.SingleTop
              , NoHistory = true)]
    public class UpdateActivity : BaseActivity<UpdateViewModel>, IOnSuccessListener, IOnFailureListener
    {
        private const string TAG = "UpdateActivity";

        /// <summary>
        /// Created in OnCreate and used again in OnSuccess to start the update flow.
        /// </summary>
        private IAppUpdateManager appUpdateManager;

        public EventHandler OnAdLoadedEvent { get; set; }

        public EventHandler OnAdFailedToLoadEvent { get; set; }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // 1155 is the request code given to StartUpdateFlowForResult; the result code is not
            // checked, so the app continues even when the user cancels the update.
            if (requestCode == 1155)
            {
                Continue();
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.view_update);

            Cheeseknife.Bind(this);

            // The handlers are attached before the update check starts, because Continue can
            // raise them.
            OnAdLoadedEvent += OnAdLoadedEvent_Handler;
            OnAdFailedToLoadEvent += OnAdFailedToLoadEvent_Handler;

            try
            {
                appUpdateManager = AppUpdateManagerFactory.Create(this);
                var task = appUpdateManager.AppUpdateInfo;
                task.AddOnSuccessListener(this);
                task.AddOnFailureListener(this);
            }
            catch (Exception ex)
            {
                ViewModel.logger?.LogError(ex, "");
            }
        }

        public override void OnBackPressed()
        {
            ViewModel.logger?.LogTrace(TAG + ".OnBackPressed");
        }

        private void OnAdLoadedEvent_Handler(object sender, EventArgs e)
        {
            ViewModel.logger?.LogTrace(TAG + ".OnAdLoadedEvent_Handler");

            RunOnUiThread(() =>
            {
                // When ShowAdIfAvailable returns false, StartUpdate runs here; the failure event
                // is passed along so a later show failure can also reach StartUpdate.
                if (!MainApplication.AppOpenAdManager.ShowAdIfAvailable(OnAdFailedToLoadEvent))
                {
                    ViewModel.StartUpdate();
                }
            });
        }

        private void OnAdFailedToLoadEvent_Handler(object sender, EventArgs e)
        {
            ViewModel.logger?.LogTrace(TAG + ".OnAdFailedToLoadEvent_Handler");
            // Called on whatever thread raises the event; unlike the loaded handler, it does not
            // switch to the UI thread.
            ViewModel.StartUpdate();
        }

        private void Continue()
        {
            ViewModel.logger?.LogTrace(TAG + ".Continue");

            // When FetchAdUpdateView returns false, this code waits 2 seconds off the UI thread.
            // Then, on the UI thread, it either shows an available ad or calls StartUpdate.
            if (!MainApplication.AppOpenAdManager.FetchAdUpdateView(OnAdLoadedEvent, OnAdFailedToLoadEvent))
            {
                Task.Run(async () =>
                {
                    await Task.Delay(2000);
                    RunOnUiThread(() =>
                    {
                        if (!MainApplication.AppOpenAdManager.ShowAdIfAvailable(OnAdFailedToLoadEvent))
                        {
                            ViewModel.StartUpdate();
                        }
                    });
                });
            }
        }

        public void OnSuccess(Java.Lang.Object appUpdateInfo)
        {
            ViewModel.logger?.LogTrace(TAG + ".OnSuccess");

            // A result of any other type is ignored, and Continue is then not called.
            var updateInfo = appUpdateInfo as AppUpdateInfo;
            if (updateInfo != null)
            {
                if (updateInfo.UpdateAvailability() == UpdateAvailability.UpdateAvailable && updateInfo.IsUpdateTypeAllowed(AppUpdateType.Immediate))
                {
                    appUpdateManager.StartUpdateFlowForResult(updateInfo, AppUpdateType.Immediate, this, 1155);
                }
                else
                {
                    Continue();
                }
            }
        }

        public void OnFailure(Java.Lang.Exception ex)
        {
            ViewModel.logger?.LogTrace(TAG + ".OnFailure");
            ViewModel.logger?.LogError(ex, "");

            // A failed update check does not block the app; it continues as if no update were
            // available.
            Continue();
        }
    }
}
