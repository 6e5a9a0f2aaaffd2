using Android.App;
using AndroidX.AppCompat.App;
using BabyNameGenerator.Core;
using BabyNameGenerator.Service;

namespace BabyNameGenerator.Droid
{
    public static class AndroidHelper
    {
        /// <summary>
        /// Puts the activity in the night or day variant of its theme, as the settings hold it.
        /// </summary>
        public static void SetTheme(Activity activity)
        {
            ((AppCompatActivity)activity).Delegate.LocalNightMode = SettingsService.IsNightMode ? AppCompatDelegate.ModeNightYes : AppCompatDelegate.ModeNightNo;
        }
    }
}
