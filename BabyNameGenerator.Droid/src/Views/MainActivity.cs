/*
 * Hosts the main screen, a pager whose pages change only from the bottom navigation because
 * swiping is turned off. On create it inflates the layout, binds the views and sets the translated
 * texts of the audit prompt. On a fresh start, or when Constants.SHOW_SETTINGS is set, it also
 * asks the view model to show its initial view models.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using CheeseBind;
using Google.Android.Material.BottomNavigation;
using Plugin.CurrentActivity;
using BabyNameGenerator.Core;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.Model;
using BabyNameGenerator.Droid.Common;

namespace BabyNameGenerator.Droid.Views
{
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class MainActivity : BaseActivity<MainViewModel>, BottomNavigationView.IOnNavigationItemSelectedListener
    {
        [BindView(Resource.Id.viewpager)]
        private CustomViewPager viewPager;

        [BindView(Resource.Id.bottom_navigation)]
        public BottomNavigationView bottomNavigation;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Called before base.OnCreate so the fade applies to this activity's entrance.
            OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            base.OnCreate(savedInstanceState);

            // The layout must be inflated before FindViewById and Cheeseknife.Bind look up the
            // toolbar, pager and navigation bar.
            SetContentView(Resource.Layout.activity_main);

            DoubleClickToBack = true;

            toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);

            Cheeseknife.Bind(this);

            InitAuditApp();

            // The flag is cleared right after use, so a later recreation with saved state does not
            // show the initial view models again.
            if (savedInstanceState == null || Constants.SHOW_SETTINGS)
            {
                ViewModel.ShowInitialViewModelsCommand.Execute();
                Constants.SHOW_SETTINGS = false;
            }

            // Keeps three pages alive on each side, so pages 0 to 3 all stay created while tabs
            // switch; with swiping off, only the bottom navigation moves the pager.
            viewPager.OffscreenPageLimit = 3;
            viewPager.SetPagingEnabled(false);

            bottomNavigation.SetOnNavigationItemSelectedListener(this);
        }

        /// <summary>
        /// Menu items map to the generator, favourites and settings pages (0, 2 and 3; the ranking
        /// page, 1, is reached by its tab); any other id leaves the page unchanged but still
        /// reports the item as handled.
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem menuItem)
        {
            switch (menuItem.ItemId)
            {
                case Resource.Id.action_generator:
                    // false jumps straight to the page without the scroll animation.
                    viewPager.SetCurrentItem(0, false);
                    break;
                case Resource.Id.action_favorites:
                    viewPager.SetCurrentItem(2, false);
                    break;
                case Resource.Id.action_settings:
                    viewPager.SetCurrentItem(3, false);
                    break;
            }

            return true;
        }

        /// <summary>
        /// Casts the shared audit instance to its Android type to set the four translated texts,
        /// then starts it with this activity; the texts are set first so they are in place when Run
        /// is called.
        /// </summary>
        private void InitAuditApp()
        {
            ((AuditApp.Android.AndroidPlaystoreAudit)AuditApp.Android.AndroidPlaystoreAudit.Instance).PromptTitle = ViewModel.GetTranslation(LanguageKey.DoYouLikeOurApp);
            ((AuditApp.Android.AndroidPlaystoreAudit)AuditApp.Android.AndroidPlaystoreAudit.Instance).ReviewAppStoreButtonText = ViewModel.GetTranslation(LanguageKey.ReviewApp);
            ((AuditApp.Android.AndroidPlaystoreAudit)AuditApp.Android.AndroidPlaystoreAudit.Instance).RemindLaterButtonText = ViewModel.GetTranslation(LanguageKey.RemindMeLater);
            ((AuditApp.Android.AndroidPlaystoreAudit)AuditApp.Android.AndroidPlaystoreAudit.Instance).DontRemindButtonText = ViewModel.GetTranslation(LanguageKey.DontRemindMe);
            AuditApp.Android.AndroidPlaystoreAudit.Instance.Run(this);
        }
    }
}
