/*
 * Tracks an interstitial ad shown full screen and runs a given MvvmCross command once the ad is
 * over. When the ad shows, it sets InterstitialAdManager.IsShowingAd and records the show time in
 * SettingsService. When the ad is dismissed, it clears the stored ad and the flag, then executes
 * the command. A failure to show also clears the stored ad and executes the command.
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
    public class FullScreenContentCallback : Android.Gms.Ads.FullScreenContentCallback
    {
        private const string TAG = "FullScreenContentCallback";

        private readonly ILogger _logger;

        private readonly MvvmCross.Commands.IMvxCommand _command;

        public FullScreenContentCallback(MvvmCross.Commands.IMvxCommand command) : base()
        {
            var loggerFactory = Mvx.IoCProvider.Resolve<ILoggerFactory>();
            _logger = loggerFactory.CreateLogger(GetType().Name);

            _command = command;
        }

        public override void OnAdDismissedFullScreenContent()
        {
            base.OnAdDismissedFullScreenContent();

            _logger.LogInformation(TAG + ".OnAdDismissedFullScreenContent");

            // Ad and flag are reset before the command runs, so anything the command starts sees
            // no stored interstitial and no ad showing.
            InterstitialAdManager.InterstitialAd = null;
            InterstitialAdManager.IsShowingAd = false;

            _command.Execute();
        }

        public override void OnAdFailedToShowFullScreenContent(AdError adError)
        {
            base.OnAdFailedToShowFullScreenContent(adError);

            var exception = new Exception(TAG + ".OnAdFailedToShowFullScreenContent: " + adError.Message);
            _logger.LogError(exception, "");

            // The failed ad is dropped, so the next show loads a fresh one. The command still runs,
            // so the user's action goes ahead without the ad.
            InterstitialAdManager.InterstitialAd = null;
            _command.Execute();
        }

        public override void OnAdShowedFullScreenContent()
        {
            base.OnAdShowedFullScreenContent();

            _logger.LogInformation(TAG + ".OnAdShowedFullScreenContent");

            InterstitialAdManager.IsShowingAd = true;

            // The time is recorded in UTC when the ad appears, not when it is dismissed.
            SettingsService.LastInterstitialDisplayDate = DateTime.UtcNow;
        }
    }
}
