/*
 * The settings tab of the main activity. When it is shown, it sets the toolbar title and the
 * bottom navigation item. It answers the view model's night mode, language and restart events by
 * recreating the host activity, and each handler sets Constants.SHOW_SETTINGS first. The language
 * handler also publishes the new locale tag through the view model's messenger. Handlers are
 * attached in OnCreate and removed in OnDestroy, so they last as long as the fragment instance
 * rather than only its view.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using BabyNameGenerator.Core;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using MvvmCross.Binding.BindingContext;

namespace BabyNameGenerator.Droid.Views
{
    [Register("SettingsFragment")]
    [MvvmCross.Platforms.Android.Presenters.Attributes.MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.tabs, ViewPagerResourceId = Resource.Id.viewpager, FragmentHostViewType = typeof(MainActivity))]
    [MvvmCross.Platforms.Android.Presenters.Attributes.MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.tabs, ViewPagerResourceId = Resource.Id.viewpager, ActivityHostViewModelType = typeof(MainViewModel))]
    public class SettingsFragment : BaseFragment<SettingsViewModel>
    {
        protected override int FragmentId { get { return Resource.Layout.fragment_settings; } }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ViewModel.NightModeChangeEvent += NightModeChangeEvent_Handler;
            ViewModel.EnglishLanguageChangeEvent += EnglishLanguageChangeEvent_Handler;
            ViewModel.RestartAppEvent += RecreateAppEvent_Handler;
        }

        public override void OnDestroy()
        {
            ViewModel.NightModeChangeEvent -= NightModeChangeEvent_Handler;
            ViewModel.EnglishLanguageChangeEvent -= EnglishLanguageChangeEvent_Handler;
            ViewModel.RestartAppEvent -= RecreateAppEvent_Handler;
            base.OnDestroy();
        }

        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            {
                base.UserVisibleHint = value;
                if (value && Activity != null)
                {
                    (Activity as MainActivity).SetToolbar(GetTranslation(LanguageKey.Settings), false);
                    (Activity as MainActivity).bottomNavigation.SelectedItemId = Resource.Id.action_settings;
                }
            }
        }

        private void NightModeChangeEvent_Handler(object sender, EventArgs e)
        {
            // The flag is set before Recreate, so it is already set when the new activity is
            // built.
            Constants.SHOW_SETTINGS = true;
            Activity.Recreate();
        }

        private void EnglishLanguageChangeEvent_Handler(object sender, EventArgs e)
        {
            // Makes the same locale choice as BaseActivity.UpdateLanguage. ToLanguageTag gives
            // tags such as en for the English locale.
            var locale = SettingsService.IsEnglishLanguage ? Java.Util.Locale.English : new Java.Util.Locale(SettingsService.DefaultLanguage);
            ViewModel.messenger.Publish(new LanguageChangedMessage(this, locale.ToLanguageTag()));
            Constants.SHOW_SETTINGS = true;
            Activity.Recreate();
        }

        private void RecreateAppEvent_Handler(object sender, EventArgs e)
        {
            Constants.SHOW_SETTINGS = true;
            Activity.Recreate();
        }
    }
}
