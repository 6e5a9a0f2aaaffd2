/*
 * Shows the favourite names in a recycler view as one tab of the main activity, with a sort menu.
 * It listens to the view model for ad requests and for deletions, and a deletion brings up an undo
 * snackbar. It unsubscribes when the view is destroyed, so a recreated view does not receive each
 * event twice. When the tab becomes visible, it sets the toolbar title and the matching bottom
 * navigation item.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using BabyNameGenerator.Core;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using CheeseBind;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;

namespace BabyNameGenerator.Droid.Views
{
    [Register("FavoriteFragment")]
    [MvvmCross.Platforms.Android.Presenters.Attributes.MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.tabs, ViewPagerResourceId = Resource.Id.viewpager, FragmentHostViewType = typeof(MainActivity))]
    [MvvmCross.Platforms.Android.Presenters.Attributes.MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.tabs, ViewPagerResourceId = Resource.Id.viewpager, ActivityHostViewModelType = typeof(MainViewModel))]
    public class FavoriteFragment : BaseFragment<FavoriteViewModel>
    {
        [BindView(Resource.Id.recyclerView)] MvxRecyclerView recyclerView;

        protected override int FragmentId { get { return Resource.Layout.fragment_favorite; } }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Set before inflation so that the framework calls OnCreateOptionsMenu for this
            // fragment.
            HasOptionsMenu = true;
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            // Subscribed after base.OnCreateView, once ViewModel and the bound recycler view
            // exist.
            ViewModel.ShowAdEvent += ShowAdEvent_Handler;
            ViewModel.DeletedFavoriteEvent += DeletedFavoriteEvent_Handler;

            OptimizeRecyclerView(recyclerView);

            return view;
        }

        public override void OnDestroyView()
        {
            ViewModel.ShowAdEvent -= ShowAdEvent_Handler;
            ViewModel.DeletedFavoriteEvent -= DeletedFavoriteEvent_Handler;
            base.OnDestroyView();
        }

        /// <summary>
        /// ContinueCommand runs at the end whether an ad was shown or not.
        /// </summary>
        private void ShowAdEvent_Handler(object sender, System.EventArgs e) => ShowAd(ViewModel.ContinueCommand);

        /// <summary>
        /// Offers to undo the removal until the snackbar is dismissed.
        /// </summary>
        private void DeletedFavoriteEvent_Handler(object sender, string name)
            => ViewModel.ShowSnackbar(View, $"{GetTranslation(LanguageKey.NameRemoved)}: {name}", Google.Android.Material.Snackbar.Snackbar.LengthIndefinite, LanguageKey.Undo, ViewModel.RestoreDeletedName);

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.sort_menu, menu);
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Each item first saves its SortType in settings and then asks the view model to
                // sort again.
                case Resource.Id.sortNameAZ:
                    SettingsService.SelectedSortType = SortType.NameAsc;
                    ViewModel.SortNames();
                    return true;
                case Resource.Id.sortNameZA:
                    SettingsService.SelectedSortType = SortType.NameDesc;
                    ViewModel.SortNames();
                    return true;
                case Resource.Id.sortGenderFM:
                    SettingsService.SelectedSortType = SortType.DateAsc;
                    ViewModel.SortNames();
                    return true;
                case Resource.Id.sortGenderMF:
                    SettingsService.SelectedSortType = SortType.DateDesc;
                    ViewModel.SortNames();
                    return true;
                // Items that are not sort choices go to the base handler.
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            {
                // The pager calls this setter as tabs change. Activity is null while the fragment
                // is detached, and the toolbar update is skipped then.
                base.UserVisibleHint = value;
                if (value && Activity != null)
                {
                    (Activity as MainActivity).SetToolbar(GetTranslation(LanguageKey.FavoriteNames), false);
                    (Activity as MainActivity).bottomNavigation.SelectedItemId = Resource.Id.action_favorites;
                }
            }
        }
    }
}
