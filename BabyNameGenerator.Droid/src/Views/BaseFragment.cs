/*
 * Base classes for the app's fragments. The untyped class inflates the layout named by FragmentId
 * with MvvmCross binding and logs view creation and destruction to the analytics service. It also
 * fills and resets the CheeseBind fields. It offers helpers for recycler views, menu icon tint,
 * chips, interstitial ads and translations. The generic subclass only retypes ViewModel. The view
 * model must be a BaseViewModel, since it is cast with as and used without a null check.
 */
using BabyNameGenerator.Core;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.Model;
using CheeseBind;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;

namespace BabyNameGenerator.Droid.Views
{
    public abstract class BaseFragment : MvxFragment
    {
        protected abstract int FragmentId { get; }

        public string TAG => GetType().Name;

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // The view that is returned comes from BindingInflate, which binds the layout to the
            // view model and inflates it with no parent.
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(FragmentId, null);
            (ViewModel as BaseViewModel).analyticsService.LogEvent("OnCreateView", "Fragment", GetType().Name);
            // CheeseBind fills the subclass's fields only after inflation, so subclasses can use
            // those fields only once this method has returned.
            Cheeseknife.Bind(this, view);
            return view;
        }

        public override void OnDestroyView()
        {
            (ViewModel as BaseViewModel).analyticsService.LogEvent("OnDestroyView", "Fragment", GetType().Name);
            base.OnDestroyView();
            // Clears the bound view fields after the base teardown.
            Cheeseknife.Reset(this);
        }

        protected void OptimizeRecyclerView(AndroidX.RecyclerView.Widget.RecyclerView recyclerView)
        {
            recyclerView.HasFixedSize = true;
            recyclerView.SetItemViewCacheSize(20);
        }

        protected void UpdateMenuItemColor(Android.Views.IMenuItem menuItem, Android.Graphics.Color color)
        {
            // API 29 and later take a BlendModeColorFilter, and older versions use PorterDuff. A
            // null menu item is skipped.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 29)
            {
                menuItem?.Icon.SetColorFilter(new Android.Graphics.BlendModeColorFilter(color, Android.Graphics.BlendMode.SrcAtop));
            }
            else
            {
                menuItem?.Icon.SetColorFilter(color, Android.Graphics.PorterDuff.Mode.SrcAtop);
            }
        }

        /// <summary>
        /// A checkable chip with the text; its tag is the value that Chip_CheckedChange reads.
        /// </summary>
        protected Google.Android.Material.Chip.Chip GetChip(string text, string tag)
        {
            var chip = new Google.Android.Material.Chip.Chip(Activity) { Text = text, Tag = tag };
            chip.CheckedChange += Chip_CheckedChange;
            return chip;
        }

        /// <summary>
        /// Empty by default. Fragments that build chips with GetChip override it to react to them.
        /// </summary>
        protected virtual void Chip_CheckedChange(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e)
        {
        }

        /// <summary>
        /// Answers the view model's ShowAdEvent: the continue command runs when the interstitial
        /// ad closes or fails to show, or at once when none is loaded.
        /// </summary>
        protected void ShowAd(MvvmCross.Commands.IMvxCommand continueCommand)
        {
            if (!MainApplication.InterstitialAdManager.ShowAdIfAvailable(new Listeners.FullScreenContentCallback(continueCommand)))
            {
                continueCommand.Execute();
            }
        }

        protected string GetTranslation(LanguageKey languageKey)
        {
            return (ViewModel as BaseViewModel).GetTranslation(languageKey);
        }
    }

    public abstract class BaseFragment<TViewModel> : BaseFragment where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            // This is a direct cast, so a view model of another type throws here instead of giving
            // null.
            get => (TViewModel)base.ViewModel;
            set
            {
                base.ViewModel = value;
            }
        }
    }
}
