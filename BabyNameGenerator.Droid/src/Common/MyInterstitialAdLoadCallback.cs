/*
 * Receives the outcome of an interstitial load and writes it into the static state of
 * InterstitialAdManager. A loaded ad becomes the held ad. A failure is logged and leaves the held
 * ad unchanged. Either way the loading flag is cleared, so a later FetchAd can start again.
 */
using System;
using Android.Gms.Ads;
using Android.Gms.Ads.Hack;
using Android.Gms.Ads.Interstitial;
using Microsoft.Extensions.Logging;
using MvvmCross;

namespace BabyNameGenerator.Droid.Common
{
    public class MyInterstitialAdLoadCallback : FixedInterstitialAdLoadCallback
    {
        private readonly string TAG = nameof(MyInterstitialAdLoadCallback);
        private readonly ILogger _logger;

        public MyInterstitialAdLoadCallback()
        {
            var loggerFactory = Mvx.IoCProvider.Resolve<ILoggerFactory>();
            _logger = loggerFactory.CreateLogger(GetType().Name);
        }

        public override void OnAdLoaded(InterstitialAd interstitialAd)
        {
            base.OnAdLoaded(interstitialAd);
            _logger.LogInformation(TAG + ".OnAdLoaded");
            InterstitialAdManager.InterstitialAd = interstitialAd;
            // Clearing the flag only after storing the ad keeps FetchAd from starting a second
            // load in between.
            InterstitialAdManager.IsAdLoading = false;
        }

        public override void OnAdFailedToLoad(LoadAdError loadAdError)
        {
            base.OnAdFailedToLoad(loadAdError);
            Exception ex = new Exception(TAG + ".OnAdFailedToLoad: " + loadAdError.Message);
            _logger.LogError(ex, "");
            // Without this reset, FetchAd would never load again after a failure.
            InterstitialAdManager.IsAdLoading = false;
        }
    }
}
