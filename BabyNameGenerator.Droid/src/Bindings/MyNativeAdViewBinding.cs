using Android.Content;
using Android.Gms.Ads.NativeAd;
using Android.Views;
using Android.Widget;
using BabyNameGenerator.Droid.Views;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using MvvmCross;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using System;

namespace BabyNameGenerator.Droid.Bindings
{
    /// <summary>
    /// Fills a list row's frame with a native ad, keyed by the row's uuid, so a recycled row shows
    /// the ad it had before.
    /// </summary>
    public class MyNativeAdViewBinding : MvxTargetBinding<FrameLayout, Guid>
    {
        private const string TAG = "MyNativeAdViewBinding";
        private readonly ILogger _logger;

        public Context Context => Platform.CurrentActivity;

        public MyNativeAdViewBinding(FrameLayout target) : base(target)
        {
            var loggerFactory = Mvx.IoCProvider.Resolve<ILoggerFactory>();
            _logger = loggerFactory.CreateLogger(GetType().Name);
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValue(Guid uuid)
        {
            // An empty uuid leaves the frame as it is.
            if (uuid == Guid.Empty)
            {
                return;
            }

            try
            {
                // A frame hidden for an earlier row is shown again; with no ad it is hidden below.
                Target.Visibility = ViewStates.Visible;

                // An empty frame for a new uuid takes the next ad from the rotation and records it
                // for this uuid.
                if (Target.ChildCount == 0 && !MainApplication.NativeAdManager.CachedAds.ContainsKey(uuid))
                {
                    var ad = MainApplication.NativeAdManager.GetAd();
                    if (ad != null)
                    {
                        MainApplication.NativeAdManager.CachedAds.Add(uuid, ad);
                        Target.RemoveAllViews();
                        Target.AddView(new MyNativeAdView(Context, ad));
                    }
                    else
                    {
                        // With no ad loaded the frame is hidden.
                        Target.Visibility = ViewStates.Gone;
                    }
                } 
                else if (MainApplication.NativeAdManager.CachedAds.ContainsKey(uuid))
                {
                    // A frame bound to a uuid seen before gets its cached ad back.
                    Target.RemoveAllViews();
                    Target.AddView(new MyNativeAdView(Context, MainApplication.NativeAdManager.CachedAds[uuid]));
                } 
                else
                {
                    // A reused frame for a new uuid takes a fresh ad, replacing the view from the
                    // earlier row.
                    var ad = MainApplication.NativeAdManager.GetAd();
                    if (ad != null)
                    {
                        MainApplication.NativeAdManager.CachedAds.Add(uuid, ad);
                        Target.RemoveAllViews();
                        Target.AddView(new MyNativeAdView(Context, ad));
                    }
                    else
                    {
                        Target.Visibility = ViewStates.Gone;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged so a failed ad doesn't stop the row from binding.
                _logger.LogError(ex, "");
            }
        }
    }
}
