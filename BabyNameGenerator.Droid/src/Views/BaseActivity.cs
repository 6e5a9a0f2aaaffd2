/*
 * Gives every activity its shared behaviour. On creation it applies the theme and the language and
 * logs the event through the view model's analytics service, and it logs destruction the same way.
 * It sets up and tints the toolbar, and it can make the back key need a second press within two
 * seconds. Subclasses assign the toolbar field before calling SetToolbar, and they set
 * DoubleClickToBack to opt in. The view model must derive from BaseViewModel, because
 * BaseViewModel is read through an as cast and used without a null check.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using BabyNameGenerator.Core;
using BabyNameGenerator.Service;
using BabyNameGenerator.Core.ViewModels;
using MvvmCross.Platforms.Android.Views;
using System.Threading.Tasks;

namespace BabyNameGenerator.Droid.Views
{
    public abstract class BaseActivity<T> : MvxActivity<T> where T : class, MvvmCross.ViewModels.IMvxViewModel
    {
        private bool _doubleBackToExitPressedOnce;

        protected bool DoubleClickToBack { get; set; } = false;
        public AndroidX.AppCompat.Widget.Toolbar toolbar;
        public BaseViewModel BaseViewModel { get { return ViewModel as BaseViewModel; } }

        protected override void OnCreate(Bundle bundle)
        {
            // The theme is set before base.OnCreate so that every view created afterwards uses it.
            AndroidHelper.SetTheme(this);
            base.OnCreate(bundle);
            // ViewModel is set during base.OnCreate, so the analytics call has to come after it.
            BaseViewModel.analyticsService.LogEvent("OnCreate", "Activity", GetType().Name);
            Xamarin.Essentials.Platform.Init(this, bundle);
		    UpdateLanguage();
        }

        protected override void OnDestroy()
        {
            BaseViewModel.analyticsService.LogEvent("OnDestroy", "Activity", GetType().Name);
            base.OnDestroy();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int itemId = item.ItemId;

            // The toolbar's up arrow arrives as the Home item and is handled like the back key, so
            // the double-press rule applies to it as well.
            if (itemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public virtual void SetToolbar(string title, bool isArrowVisible = false)
        {
            // toolbar must already be assigned, as BrowserActivity does with FindViewById just
            // before it calls this method.
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(isArrowVisible);

            // Icons are white in night mode and take the primary color otherwise.
            Color color = (SettingsService.IsNightMode ? Color.White : new Color(ContextCompat.GetColor(this, Resource.Color.colorPrimary)));
            // API 29 and later take a BlendModeColorFilter, and older versions use the PorterDuff
            // overload. An icon that is not there is skipped by the null-conditional call.
            if ((int)Build.VERSION.SdkInt >= 29)
            {
                toolbar.NavigationIcon?.SetColorFilter(new BlendModeColorFilter(color, BlendMode.SrcAtop));
                toolbar.OverflowIcon?.SetColorFilter(new BlendModeColorFilter(color, BlendMode.SrcAtop));
            }
            else
            {
                toolbar.NavigationIcon?.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
                toolbar.OverflowIcon?.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
            }

            // The built-in title is hidden, and the text is handed to BaseViewModel.Title instead.
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            BaseViewModel.Title = title;
        }

        /// <summary>
        /// As in BaseFragment: fixed size, and up to 20 off-screen item views kept for reuse.
        /// </summary>
        protected void OptimizeRecyclerView(AndroidX.RecyclerView.Widget.RecyclerView recyclerView)
        {
            recyclerView.HasFixedSize = true;
            recyclerView.SetItemViewCacheSize(20);
        }

        public override void OnBackPressed()
        {
            if (DoubleClickToBack)
            {
                DoubleClickToClose();
            }
            else { base.OnBackPressed(); }
        }

        private void UpdateLanguage()
        {
            // English uses the built-in English locale. Any other setting builds a Locale from
            // SettingsService.DefaultLanguage.
            var locale = SettingsService.IsEnglishLanguage ? Java.Util.Locale.English : new Java.Util.Locale(SettingsService.DefaultLanguage);
            var resources = Resources;
            var configuration = resources.Configuration;

            // SetLocale exists from API 17 on, and older versions set the Locale field directly.
            if ((int)Build.VERSION.SdkInt >= 17) configuration.SetLocale(locale);
            else configuration.Locale = locale;

            if ((int)Build.VERSION.SdkInt >= 24) CreateConfigurationContext(configuration);

            resources.UpdateConfiguration(configuration, resources.DisplayMetrics);
        }

        private void DoubleClickToClose()
        {
            // A second press while the flag is still set closes the activity.
            if (_doubleBackToExitPressedOnce)
            {
                Finish();
            }
            else
            {
                _doubleBackToExitPressedOnce = true;
                Toast.MakeText(this, GetString(Resource.String.double_click_to_close_message), ToastLength.Short).Show();

                // A thread-pool task clears the flag two seconds later, so the two presses must
                // fall within that window. The task touches no view, so it does not need the UI
                // thread.
                Task.Run(async () =>
                {
                    await Task.Delay(2000);
                    _doubleBackToExitPressedOnce = false;
                });
            }
        }
    }
}
