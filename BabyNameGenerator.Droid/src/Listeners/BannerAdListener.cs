/*
 * Listens to a banner ad view: it logs clicks, shows the banner once an ad loads, and schedules
 * one retry after a failed load. The retry runs on a pool thread. It goes ahead only when the
 * device reports internet access, and then waits one minute. After that it returns to the UI
 * thread and calls LoadAd on the same banner with a request from BaseAdManager.GetAdRequest.
 */
using Android.App;
using Android.Gms.Ads;
using Android.Views;
using BabyNameGenerator.Droid.Common;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Networking;
using MvvmCross;
using System;
using System.Threading.Tasks;

namespace BabyNameGenerator.Droid.Listeners
{
    public class BannerAdListener : AdListener
    {
        private readonly ILogger _logger;

        private readonly string TAG = "BannerAdListener";

        private readonly AdView _banner;

        private readonly Activity _context;

        public BannerAdListener(AdView banner, Activity context) : base()
        {
            var loggerFactory = Mvx.IoCProvider.Resolve<ILoggerFactory>();
            _logger = loggerFactory.CreateLogger(GetType().Name);

            _banner = banner;
            _context = context;
        }

        public override void OnAdClicked()
        {
            base.OnAdClicked();

            _logger.LogInformation(TAG + ".OnAdClicked");
        }

        public override void OnAdLoaded()
        {
            base.OnAdLoaded();

            _logger.LogInformation(TAG + ".OnAdLoaded");

            // The banner can start hidden; it becomes visible only after a successful load.
            if (_banner.Visibility != ViewStates.Visible)
            {
                _banner.Visibility = ViewStates.Visible;
            }
        }

        public override void OnAdFailedToLoad(LoadAdError loadAdError)
        {
            base.OnAdFailedToLoad(loadAdError);

            var exception = new Exception(TAG + ".OnAdFailedToLoad: " + loadAdError.Message);
            _logger.LogError(exception, "");

            Task.Run(async () =>
            {
                try
                {
                    // Without internet access no retry is scheduled from this failure.
                    if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                    {
                        await Task.Delay(TimeSpan.FromMinutes(1));
                        // LoadAd touches a view, so it is posted back to the UI thread after the
                        // delay.
                        _context.RunOnUiThread(() =>
                        {
                            _banner.LoadAd(BaseAdManager.GetAdRequest());
                        });
                    }
                }
                catch
                {
                }
            });
        }
    }
}
