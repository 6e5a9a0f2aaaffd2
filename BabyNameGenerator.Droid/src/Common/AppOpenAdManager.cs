/*
 * Manages the app-open ad. It holds at most one loaded ad in a static property, starts loads
 * through BaseAdManager.GetAdRequest, and shows the ad on the activity that BaseAdManager tracks.
 * Because it observes the process lifecycle, OnStart runs each time the app comes to the
 * foreground. It shows the ad only when a purchase is validated, ads are not disabled and at least
 * two minutes have passed since the last interstitial. A failed show attempt starts a new fetch,
 * so a later foreground event can succeed.
 */
using AndroidX.Lifecycle;
using BabyNameGenerator.Droid.Listeners;
using BabyNameGenerator.Service;
using Android.Gms.Ads;
using Android.Gms.Ads.AppOpen;
using System;
using Microsoft.Extensions.Logging;

namespace BabyNameGenerator.Droid.Common
{
    public class AppOpenAdManager : BaseAdManager, ILifecycleObserver
    {
        private const string TAG = "AppOpenManager";

        public static bool IsShowingAd { get; set; }

        public static AppOpenAd AppOpenAd { get; set; }

        public bool IsAdAvailable => AppOpenAd != null;

        public AppOpenAdManager(MainApplication mainApplication) : base(mainApplication)
        {
            // Registering with the process lifecycle, rather than with one activity, makes OnStart
            // fire once per return to the foreground and not on every screen change.
            ProcessLifecycleOwner.Get().Lifecycle.AddObserver(this);
        }

        /// <summary>
        /// Returns false without loading when an ad is already held or ads are disabled. Otherwise
        /// it returns true once the load has started, and the given handlers are passed to the load
        /// callback.
        /// </summary>
        public bool FetchAdUpdateView(EventHandler onAdLoadedEvent, EventHandler onAdFailedToLoadEvent)
        {
            _logger.LogTrace("AppOpenManager.FetchAdUpdateView");

            if (IsAdAvailable || SettingsService.IsDisabledAds)
            {
                return false;
            }

            AppOpenAd.Load((Android.Content.Context)_mainApplication, "YOUR_APP_OPEN_AD_UNIT_ID", GetAdRequest(), new MyAppOpenAdLoadCallback(onAdLoadedEvent, onAdFailedToLoadEvent));
            return true;
        }

        public void FetchAd()
        {
            _logger.LogTrace("AppOpenManager.FetchAd");

            if (IsAdAvailable || SettingsService.IsDisabledAds)
            {
                return;
            }

            AppOpenAd.Load((Android.Content.Context)_mainApplication, "YOUR_APP_OPEN_AD_UNIT_ID", GetAdRequest(), new MyAppOpenAdLoadCallback());
        }

        /// <summary>
        /// Returns true only when it starts showing a held ad while no other app-open ad is
        /// showing. In every other case it triggers FetchAd and returns false, so the caller must
        /// continue on its own.
        /// </summary>
        public bool ShowAdIfAvailable(EventHandler continueEvent = null)
        {
            _logger.LogTrace("AppOpenManager.ShowAdIfAvailable");

            if (!IsShowingAd && IsAdAvailable)
            {

                _logger.LogInformation("AppOpenManager.Will show ad.");

                if (continueEvent != null)
                {
                    // The continue handler goes to the content callback, so the caller's flow can
                    // resume after the ad.
                    AppOpenAd.FullScreenContentCallback = new FullScreenOpenAppContentCallback(this, continueEvent);
                }
                else
                {
                    AppOpenAd.FullScreenContentCallback = new FullScreenOpenAppContentCallback(this);
                }

                AppOpenAd.Show(currentActivity);
                return true;
            }

            _logger.LogInformation("AppOpenManager.Can not show ad.");

            FetchAd();
            return false;
        }

        /// <summary>
        /// Export and the OnStart annotation let the Java lifecycle find and invoke this method by
        /// reflection, since the class is registered as an ILifecycleObserver.
        /// </summary>
        [Java.Interop.Export]
        [Lifecycle.Event.OnStart]
        public void OnStart()
        {
            _logger.LogTrace("AppOpenManager.OnStart");

            // Nothing is shown unless IsPurchaseValidated is true and IsDisabledAds is false.
            if (!SettingsService.IsPurchaseValidated || SettingsService.IsDisabledAds)
            {
                return;
            }

            // 2mins
            if (SettingsService.LastInterstitialDisplayDate.AddMinutes(2) <= DateTime.UtcNow)
            {
                // Example: an interstitial shown at 10:00 UTC blocks this ad on a start at 10:01,
                // and a start at 10:02 shows it.
                ShowAdIfAvailable();
            }
        }
    }
}
