/*
 * Exposes the Java onAdLoaded callback of the app-open ad load callback as an overridable C#
 * method. The Register attribute names GetOnAdLoadedHandler as the connector for that Java method.
 * GetOnAdLoadedHandler builds one delegate to n_onAdLoaded and caches it. n_onAdLoaded looks up
 * the managed callback and the ad from their JNI handles, then calls OnAdLoaded.
 */
using System;
using Android.Gms.Ads.AppOpen;
using Android.Runtime;

namespace Android.Gms.Ads.Hack
{
    public abstract class FixedAppOpenAdLoadCallback : AppOpenAd.AppOpenAdLoadCallback
    {
        static Delegate cb_onAdLoaded;

        [Register("onAdLoaded", "(Lcom/google/android/gms/ads/appopen/AppOpenAd;)V", "GetOnAdLoadedHandler")]
        public virtual void OnAdLoaded(AppOpenAd appOpenAd)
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
            var callback = Java.Lang.Object.GetObject<FixedAppOpenAdLoadCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer keeps the JNI handle owned by the Java side, so the managed wrapper
            // does not release it.
            var appOpenAd = Java.Lang.Object.GetObject<AppOpenAd>(native_p0, JniHandleOwnership.DoNotTransfer);
            callback.OnAdLoaded(appOpenAd);
        }
    }
}
