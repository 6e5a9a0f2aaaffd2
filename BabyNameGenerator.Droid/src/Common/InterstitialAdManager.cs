/*
 * Manages the interstitial ad through static state shared with MyInterstitialAdLoadCallback.
 * FetchAd marks a load as running and starts it, and the callback stores the ad and clears that
 * mark. ShowAdIfAvailable attaches the caller's content callback and shows the held ad on the
 * current activity. When no ad can be shown, it returns false and starts a fetch for the next
 * attempt.
 */
using Android.Gms.Ads;
using Android.Gms.Ads.Interstitial;
using BabyNameGenerator.Service;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Android.App;

namespace BabyNameGenerator.Droid.Common
{
    public class InterstitialAdManager : BaseAdManager
    {
        private const string TAG = "InterstitialAdManager";

        public static bool IsShowingAd { get; set; }

        public static InterstitialAd InterstitialAd { get; set; }

        public static bool IsAdAvailable => InterstitialAd != null;

        public static bool IsAdLoading { get; set; }

        public InterstitialAdManager(MainApplication mainApplication) : base(mainApplication)
        {

        }

        public void FetchAd()
        {
            _logger.LogTrace("InterstitialAdManager.FetchAd");

            if (IsAdAvailable || IsAdLoading || SettingsService.IsDisabledAds)
            {
                return;
            }

            // This flag is set before Load, so further calls cannot start parallel loads. The load
            // callback clears it on both success and failure.
            IsAdLoading = true;
            InterstitialAd.Load(Platform.CurrentActivity, "YOUR_INTERSTITIAL_AD_UNIT_ID", GetAdRequest(), new MyInterstitialAdLoadCallback());
        }

        public bool ShowAdIfAvailable(FullScreenContentCallback callback)
        {
            _logger.LogTrace("InterstitialAdManager.ShowAdIfAvailable");

            if (!IsShowingAd && IsAdAvailable)
            {
                _logger.LogInformation("InterstitialAdManager.Will show ad.");

                // The caller's callback must be attached before Show, so its events from this
                // display reach the caller.
                InterstitialAd.FullScreenContentCallback = callback;
                InterstitialAd.Show(currentActivity);
                return true;
            }

            _logger.LogInformation("InterstitialAdManager.Can not show ad.");

            FetchAd();
            return false;
        }
    }
}
