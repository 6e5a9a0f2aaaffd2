/*
 * Tracks an app-open ad shown full screen and resumes the app's flow once the ad is over. Showing
 * sets AppOpenAdManager.IsShowingAd and records the time in
 * SettingsService.LastInterstitialDisplayDate. Dismissal clears the static ad and flag, asks the
 * given manager to fetch a new ad, then raises ContinueEvent. A failure to show clears the ad,
 * fetches a new one and also raises ContinueEvent. ContinueEvent can be set in the constructor or
 * later, and it is skipped when null.
 */
using Microsoft.Extensions.Logging;
using MvvmCross;
using System;
using BabyNameGenerator.Droid.Common;
using Android.Gms.Ads;
using BabyNameGenerator.Service;
using BabyNameGenerator.Model;

namespace BabyNameGenerator.Droid.Listeners
{
    public class FullScreenOpenAppContentCallback : Android.Gms.Ads.FullScreenContentCallback
    {
        private readonly ILogger _logger;

        private readonly string TAG = "FullScreenOpenAppContentCallback";

        private EventHandler _continueEvent;
        public EventHandler ContinueEvent
        {
            get { return _continueEvent; }
            set { _continueEvent = value; }
        }

        /// <summary>
        /// This instance is used only to start a new fetch; the ad and the flag live in static
        /// members of AppOpenAdManager.
        /// </summary>
        private readonly AppOpenAdManager _appOpenManager;

        public FullScreenOpenAppContentCallback(AppOpenAdManager appOpenManager) : base()
        {
            var loggerFactory = Mvx.IoCProvider.Resolve<ILoggerFactory>();
            _logger = loggerFactory.CreateLogger(GetType().Name);

            _appOpenManager = appOpenManager;
        }

        public FullScreenOpenAppContentCallback(AppOpenAdManager appOpenManager, EventHandler continueEvent) : this(appOpenManager)
        {
            ContinueEvent = continueEvent;
        }

        public override void OnAdDismissedFullScreenContent()
        {
            base.OnAdDismissedFullScreenContent();

            _logger.LogInformation(TAG + ".OnAdDismissedFullScreenContent");

            AppOpenAdManager.AppOpenAd = null;
            AppOpenAdManager.IsShowingAd = false;
            // The new fetch starts before ContinueEvent is raised, so the next ad can load while
            // the app carries on.
            _appOpenManager.FetchAd();

            ContinueEvent?.Invoke(this, EventArgs.Empty);
        }

        public override void OnAdFailedToShowFullScreenContent(AdError adError)
        {
            base.OnAdFailedToShowFullScreenContent(adError);

            var exception = new Exception(TAG + ".OnAdFailedToShowFullScreenContent: " + adError.Message);
            _logger.LogError(exception, "");

            // The failed ad is dropped and a new one is loaded for next time.
            AppOpenAdManager.AppOpenAd = null;
            _appOpenManager.FetchAd();

            ContinueEvent?.Invoke(this, EventArgs.Empty);
        }

        public override void OnAdShowedFullScreenContent()
        {
            base.OnAdShowedFullScreenContent();

            _logger.LogInformation(TAG + ".OnAdShowedFullScreenContent");

            // Written to the same setting the interstitial callback uses, so both ad kinds share
            // one last-display time.
            SettingsService.LastInterstitialDisplayDate = DateTime.UtcNow;

            AppOpenAdManager.IsShowingAd = true;
        }
    }
}
