/*
 * Base class for the ad managers. It records the activity that most recently started or resumed,
 * so subclasses have an activity to show full-screen ads on, and it clears that reference when the
 * activity is destroyed. The constructor registers the instance for activity lifecycle callbacks,
 * so tracking begins as soon as a manager is built. The static GetAdRequest builds each ad request
 * from the stored Npa setting and pushes the matching consent state to AppLovin and Vungle.
 */
using Android.App;
using Android.Gms.Ads;
using Android.OS;
using BabyNameGenerator.Service;
using Google.Ads.Mediation.Admob;
using Microsoft.Extensions.Logging;
using MvvmCross;
using Com.Vungle.Warren;
using Com.Applovin.Sdk;

namespace BabyNameGenerator.Droid.Common
{
    public class BaseAdManager : Java.Lang.Object, Application.IActivityLifecycleCallbacks
    {
        protected readonly ILogger _logger;
        protected MainApplication _mainApplication;
        /// <summary>
        /// Holds the last started or resumed activity. It is null before any activity starts and
        /// after that activity is destroyed.
        /// </summary>
        protected Activity currentActivity;

        public BaseAdManager(MainApplication mainApplication)
        {
            var loggerFactory = Mvx.IoCProvider.Resolve<ILoggerFactory>();
            _logger = loggerFactory.CreateLogger(GetType().Name);
            this._mainApplication = mainApplication;
            // Without this registration the resume and start callbacks below never run, and
            // currentActivity stays null.
            _mainApplication.RegisterActivityLifecycleCallbacks(this);
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }

        public void OnActivityDestroyed(Activity activity)
        {
            // Cleared only when the current activity itself is destroyed; one destroyed after the
            // next has started leaves that one current.
            if (currentActivity == activity)
            {
                currentActivity = null;
            }
        }

        public void OnActivityResumed(Activity activity)
        {
            currentActivity = activity;
        }

        public void OnActivityStarted(Activity activity)
        {
            currentActivity = activity;
        }

        /// <summary>
        /// Reads SettingsService.Npa on every call, so a consent change applies to the next
        /// request. Its side effect updates AppLovin and Vungle consent each time.
        /// </summary>
        public static AdRequest GetAdRequest()
        {
            // To request non-personalized ads when needed.
            Bundle extras = new Bundle();
            // The same Npa value decides both the extras and the consent calls below: only exactly
            // "0" counts as consent, and any other value, including null, opts out.
            extras.PutString("npa", SettingsService.Npa);

            // To set user consent for AppLovin ads.
            AppLovinPrivacySettings.SetHasUserConsent(SettingsService.Npa == "0", (Android.Content.Context)Android.App.Application.Context);

            // To set user consent for Vungle ads.
            Vungle.UpdateConsentStatus(SettingsService.Npa == "0" ? Vungle.Consent.OptedIn : Vungle.Consent.OptedOut, "1.0.0");

            // For AdMob, AppLovin & Vungle mediation adapters
            return new AdRequest.Builder()
                .AddNetworkExtrasBundle(Java.Lang.Class.FromType(typeof(AdMobAdapter)), extras)
                .AddNetworkExtrasBundle(Java.Lang.Class.FromType(typeof(Com.Applovin.Mediation.Adapters.AppLovinMediationAdapter)), extras)
                .AddNetworkExtrasBundle(Java.Lang.Class.FromType(typeof(Com.Google.Ads.Mediation.Vungle.VungleMediationAdapter)), extras)
                .Build();
        }
    }
}
