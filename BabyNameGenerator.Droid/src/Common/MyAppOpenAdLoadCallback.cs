/*
 * Receives the outcome of an app-open ad load. On success it stores the ad in the static
 * AppOpenAdManager.AppOpenAd and raises OnAdLoadedEvent. On failure it logs the error and raises
 * OnAdFailedToLoadEvent. Both events are optional and are skipped when null. The logger is
 * resolved from the MvvmCross IoC container, so an ILoggerFactory must be registered there before
 * this class is constructed.
 */
using Android.Gms.Ads;
using BabyNameGenerator.Droid.Services;
using Microsoft.Extensions.Logging;
using MvvmCross;
using System;
using Android.Gms.Ads.Hack;

namespace BabyNameGenerator.Droid.Common
{
    public class MyAppOpenAdLoadCallback : FixedAppOpenAdLoadCallback
    {
        private readonly ILogger _logger;

        public EventHandler OnAdLoadedEvent { get; set; }

        public EventHandler OnAdFailedToLoadEvent { get; set; }

        private readonly string TAG = "MyAppOpenAdLoadCallback";

        public MyAppOpenAdLoadCallback() : base()
        {
            var loggerFactory = Mvx.IoCProvider.Resolve<ILoggerFactory>();
            _logger = loggerFactory.CreateLogger(GetType().Name);
        }

        public MyAppOpenAdLoadCallback(EventHandler onAdLoadedEvent, EventHandler onAdFailedToLoadEvent) : this()
        {
            OnAdLoadedEvent = onAdLoadedEvent;
            OnAdFailedToLoadEvent = onAdFailedToLoadEvent;
        }

        public override void OnAdLoaded(Android.Gms.Ads.AppOpen.AppOpenAd appOpenAd)
        {
            base.OnAdLoaded(appOpenAd);

            _logger.LogInformation(TAG + ".OnAdLoaded");

            // The ad is stored before the event is raised, so handlers that read it from
            // AppOpenAdManager find it already set.
            AppOpenAdManager.AppOpenAd = appOpenAd;

            OnAdLoadedEvent?.Invoke(this, System.EventArgs.Empty);
        }

        public override void OnAdFailedToLoad(LoadAdError loadAdError)
        {
            base.OnAdFailedToLoad(loadAdError);
            // The error is wrapped in an exception only to carry its message into LogError; the
            // exception is never thrown.
            var exception = new Exception(TAG + ".OnAdFailedToLoad: " + loadAdError.Message);
            _logger.LogError(exception, "");
            OnAdFailedToLoadEvent?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
