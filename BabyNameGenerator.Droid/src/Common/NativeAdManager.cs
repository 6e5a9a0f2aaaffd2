/*
 * Keeps a pool of up to five native ads and hands them out in rotation. FetchAds requests enough
 * ads on the main thread to fill the pool, and each ad the SDK delivers is appended through
 * OnNativeAdLoaded. GetAd cycles an index through the pool and returns null when the pool is
 * empty. CachedAds maps a row's Guid to the ad it was given, which MyNativeAdViewBinding uses so a
 * recycled row keeps showing the same ad.
 */
using Android.App;
using Android.Gms.Ads;
using Android.Gms.Ads.NativeAd;
using BabyNameGenerator.Service;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;

namespace BabyNameGenerator.Droid.Common
{
    public class NativeAdManager : BaseAdManager, NativeAd.IOnNativeAdLoadedListener
    {
        /// <summary>
        /// Position of the next ad that GetAd returns. It wraps to zero when it passes the end of
        /// the pool.
        /// </summary>
        private int index;
        private AdLoader builder;
        private const string TAG = "NativeAdManager";
        public List<NativeAd> Ads { get; set; } = new List<NativeAd>();
        public Dictionary<Guid, NativeAd> CachedAds { get; set; } = new Dictionary<Guid, NativeAd>();

        public NativeAdManager(MainApplication mainApplication) : base(mainApplication)
        {

        }

        public void FetchAds()
        {
            _logger.LogTrace("NativeAdManager.FetchAds");

            // Loads start on the main thread, as the SDK asks, and not while a load is still
            // running, so the pool is not over-requested.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // Example: with 2 ads pooled and no load running, 3 more are requested. With 5
                // pooled, or a load still running, nothing is requested.
                if (!SettingsService.IsDisabledAds && Ads.Count < 5 && builder?.IsLoading != true)
                {
                    builder = new AdLoader.Builder(_mainApplication, "YOUR_NATIVE_AD_UNIT_ID")
                    .ForNativeAd(this)
                    .WithAdListener(new MyAdListener(_logger))
                    .WithNativeAdOptions(new NativeAdOptions.Builder().Build())
                    .Build();
                    builder.LoadAds(GetAdRequest(), 5 - Ads.Count);
                }
            });
        }

        public NativeAd GetAd()
        {
            _logger.LogTrace("NativeAdManager.GetAd");

            // Example: with 3 ads and an index of 3, the index wraps to 0, Ads[0] is returned, and
            // the index becomes 1. With an empty pool the index is reset to 0 and the check below
            // returns null.
            if (index > Ads.Count - 1)
            {
                index = 0;
            }

            if (Ads.Count - 1 < index)
            {
                return null;
            }

            return Ads[index++];
        }

        public void OnNativeAdLoaded(NativeAd nativeAd)
        {
            _logger.LogTrace("NativeAdManager.OnNativeAdLoaded");
            // Ads from one LoadAds call arrive here one at a time, so the pool fills gradually.
            Ads.Add(nativeAd);
        }

        /// <summary>
        /// Only failures are logged. Successful loads arrive through OnNativeAdLoaded instead.
        /// </summary>
        private class MyAdListener : AdListener
        {
            private readonly ILogger _logger;
            private const string TAG = nameof(NativeAdManager) + ".MyAdListener";

            public MyAdListener(ILogger logger)
            {
                _logger = logger;
            }

            public override void OnAdFailedToLoad(LoadAdError loadAdError)
            {
                base.OnAdFailedToLoad(loadAdError);
                Exception ex = new Exception(TAG + ".OnAdFailedToLoad: " + loadAdError.Message);
                _logger.LogError(ex, "");
            }
        }
    }
}
