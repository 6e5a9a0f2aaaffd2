// Stand-in for Google Mobile Ads and its mediation partners (not served here): no ad is ever
// served, so every load reports that none could be filled.
using System;
using Android.Content;
using Android.OS;

namespace Android.Gms.Ads
{
    public class AdError(int code, string message)
    {
        public int Code { get; } = code;
        public string Message { get; } = message;
    }

    public class LoadAdError(int code, string message) : AdError(code, message) { }

    public class AdRequest
    {
        public class Builder
        {
            /// <summary>
            /// The adapter and extras are dropped, and Build gives a request that carries nothing.
            /// </summary>
            public Builder AddNetworkExtrasBundle(Java.Lang.Class adapter, Bundle extras) => this;

            public AdRequest Build() => new();
        }
    }

    public abstract class AdLoadCallback<TAd> : Java.Lang.Object
    {
        public virtual void OnAdFailedToLoad(LoadAdError loadAdError) { }
    }

    /// <summary>An ad over the whole screen; none is ever loaded here.</summary>
    public abstract class FullScreenAd : Java.Lang.Object
    {
        public FullScreenContentCallback FullScreenContentCallback { get; set; }

        public void Show(Android.App.Activity activity) { }

        protected static void NoFill<TAd>(AdLoadCallback<TAd> callback) => callback.OnAdFailedToLoad(new LoadAdError(3, "No fill."));
    }

    public abstract class FullScreenContentCallback : Java.Lang.Object
    {
        public virtual void OnAdDismissedFullScreenContent() { }
        public virtual void OnAdFailedToShowFullScreenContent(AdError adError) { }
        public virtual void OnAdShowedFullScreenContent() { }
    }
}

namespace Android.Gms.Ads.AppOpen
{
    public class AppOpenAd : Android.Gms.Ads.FullScreenAd
    {
        /// <summary>
        /// Google Mobile Ads reports the outcome later on the main thread. Here the failure
        /// callback runs before Load returns, and no load ever succeeds.
        /// </summary>
        public static void Load(Context context, string adUnitId, Android.Gms.Ads.AdRequest request, AppOpenAdLoadCallback callback) => NoFill(callback);

        public abstract class AppOpenAdLoadCallback : Android.Gms.Ads.AdLoadCallback<AppOpenAd> { }
    }
}

namespace Android.Gms.Ads.Interstitial
{
    public class InterstitialAd : Android.Gms.Ads.FullScreenAd
    {
        public static void Load(Context context, string adUnitId, Android.Gms.Ads.AdRequest request, InterstitialAdLoadCallback callback) => NoFill(callback);
    }

    public abstract class InterstitialAdLoadCallback : Android.Gms.Ads.AdLoadCallback<InterstitialAd> { }
}

namespace Microsoft.Maui.ApplicationModel
{
    /// <summary>MAUI Essentials' current activity: the one on screen.</summary>
    public static class Platform
    {
        public static Android.App.Activity CurrentActivity => Android.App.AndroidSystem.Top;
    }
}

namespace Google.Ads.Mediation.Admob
{
    public class AdMobAdapter { }
}

namespace Com.Applovin.Mediation.Adapters
{
    public class AppLovinMediationAdapter { }
}

namespace Com.Google.Ads.Mediation.Vungle
{
    public class VungleMediationAdapter { }
}

namespace Com.Applovin.Sdk
{
    public static class AppLovinPrivacySettings
    {
        public static void SetHasUserConsent(bool hasUserConsent, Context context) { }
    }
}

namespace Com.Vungle.Warren
{
    public static class Vungle
    {
        public enum Consent { OptedIn, OptedOut }

        public static void UpdateConsentStatus(Consent consent, string consentMessageVersion) { }
    }
}
