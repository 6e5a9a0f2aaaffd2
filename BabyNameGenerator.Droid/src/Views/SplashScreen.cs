/*
 * Launcher splash activity whose constructor aligns the stored language and country with the
 * device locale; NoHistory drops it from the back stack once it is left.
 */
using Android.App;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Views;
using AndroidX.AppCompat.App;
using Java.Util;
using BabyNameGenerator.Core;
using BabyNameGenerator.Service;

namespace BabyNameGenerator.Droid.Views
{
    [Activity(Icon = "@mipmap/ic_launcher", Theme = "@style/SplashScreenTheme", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class SplashScreen : MvxSplashScreenActivity
    {
        public SplashScreen() : base(Resource.Layout.SplashScreen)
        {
            // The device language is adopted when none is stored, or when it differs from the
            // stored one and is not "en": a stored "fr" on an "en" device is kept, while an "es"
            // device replaces it.
            if (string.IsNullOrEmpty(SettingsService.DefaultLanguage) ||
               !string.IsNullOrEmpty(SettingsService.DefaultLanguage) && SettingsService.DefaultLanguage != Locale.Default.Language && Locale.Default.Language != "en")
            {
                SettingsService.DefaultLanguage = Locale.Default.Language;
            }

            // The country is derived from the device language only when none has been chosen yet.
            if (string.IsNullOrEmpty(SettingsService.SelectedCountry))
            {
                Helpers.SetSelectedCountry(Locale.Default.Language);
            }
        }
    }
}
