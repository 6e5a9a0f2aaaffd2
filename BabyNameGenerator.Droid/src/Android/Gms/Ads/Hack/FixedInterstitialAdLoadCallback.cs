using System;
using Android.Gms.Ads.Interstitial;
using Android.Runtime;

namespace Android.Gms.Ads.Hack
{
    /// <summary>
    /// As FixedAppOpenAdLoadCallback does for app-open ads: exposes the Java onAdLoaded callback
    /// to managed code by registering it under its JNI signature. Subclasses override OnAdLoaded
    /// to receive the loaded ad.
    /// </summary>
    public abstract class FixedInterstitialAdLoadCallback : InterstitialAdLoadCallback
    {
        static Delegate cb_onAdLoaded;

        [Register("onAdLoaded", "(Lcom/google/android/gms/ads/interstitial/InterstitialAd;)V", "GetOnAdLoadedHandler")]
        public virtual void OnAdLoaded(InterstitialAd interstitialAd)
        {

        }

        static Delegate GetOnAdLoadedHandler()
        {
            if (cb_onAdLoaded == null)
            {
                cb_onAdLoaded = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_onAdLoaded);
            }

            return cb_onAdLoaded;
        }

        static void n_onAdLoaded(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var callback = Java.Lang.Object.GetObject<FixedInterstitialAdLoadCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var interstitialAd = Java.Lang.Object.GetObject<InterstitialAd>(native_p0, JniHandleOwnership.DoNotTransfer);
            callback.OnAdLoaded(interstitialAd);
        }
    }
}
