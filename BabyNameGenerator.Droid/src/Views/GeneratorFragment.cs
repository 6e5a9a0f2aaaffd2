/*
 * Shows generated names either as a list or as a swipeable card stack, chosen from
 * SettingsService.GeneratorType when the view is created. In card mode it builds the CardStackView
 * with its layout manager and adapter. It then subscribes to view model events that swipe, rewind
 * and refresh the cards, save ratings, show ads and tint the favourite button. A nested listener
 * reports each card that appears to the view model and fetches more names when the stack runs low.
 * The adapter and the layout manager are static, so every card setup replaces the ones the
 * listener uses.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using BabyNameGenerator.Core;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.Droid.Adapters;
using CheeseBind;
using Com.Yuyakaido.Android.Cardstackview;
using Google.Android.Material.FloatingActionButton;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Plugin.Color.Platforms.Android;
using AndroidX.RecyclerView.Widget;

namespace BabyNameGenerator.Droid.Views
{
    [Register("GeneratorFragment")]
    [MvvmCross.Platforms.Android.Presenters.Attributes.MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.tabs, ViewPagerResourceId = Resource.Id.viewpager, FragmentHostViewType = typeof(MainActivity))]
    [MvvmCross.Platforms.Android.Presenters.Attributes.MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.tabs, ViewPagerResourceId = Resource.Id.viewpager, ActivityHostViewModelType = typeof(MainViewModel))]
    public class GeneratorFragment : BaseFragment<GeneratorViewModel>
    {
        private CardStackView cardStackView;
        [BindView(Resource.Id.recyclerView)] MvxRecyclerView recyclerView;
        [BindView(Resource.Id.fab_favorite)] FloatingActionButton favoriteFAB;

        /// <summary>
        /// Static so the nested CardStackListener, which holds no reference to the fragment, can
        /// reach them. Each SetupCardStackView call replaces both.
        /// </summary>
        private static CardStackViewAdapter adapter;
        private static CardStackLayoutManager manager;

        protected override int FragmentId { get { return Resource.Layout.fragment_generator; } }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            HasOptionsMenu = true;
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            (Activity as MainActivity).SetToolbar(ViewModel.GetTranslation(LanguageKey.BabyNames), false);
            // List mode subscribes to no events. The removals in OnDestroyView are then no-ops,
            // which C# events allow.
            if (SettingsService.GeneratorType == GeneratorType.List)
            {
                OptimizeRecyclerView(recyclerView);
            }
            else
            {
                // The card stack is looked up by hand rather than bound through CheeseBind.
                cardStackView = view.FindViewById<CardStackView>(Resource.Id.cardStackView);
                SetupCardStackView();
                ViewModel.BackEvent += BackEvent_Handler;
                ViewModel.SwipeEvent += SwipeEvent_Handler;
                ViewModel.SetRateEvent += SetRateEvent_Handler;
                ViewModel.UpdateAdapterEvent += UpdateAdapterEvent_Handler;
                ViewModel.ShowAdEvent += ShowAdEvent_Handler;
                ViewModel.UpdateFavoriteIconColorEvent += UpdateFavoriteIconColorEvent_Handler;
            }

            return view;
        }

        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            {
                base.UserVisibleHint = value;
                if (value && Activity != null)
                {
                    (Activity as MainActivity).SetToolbar(GetTranslation(LanguageKey.BabyNames), false);
                    (Activity as MainActivity).bottomNavigation.SelectedItemId = Resource.Id.action_generator;
                }
            }
        }

        private void SetupCardStackView()
        {
            manager = new CardStackLayoutManager(Activity, new CardStackListener(ViewModel));
            // Three cards show at once, stacked from the bottom, and each card is offset by 8 and
            // scaled by 0.95 from the one in front of it. A drag ratio of 0.3 counts as a swipe,
            // and cards tilt by up to 20 degrees.
            manager.SetStackFrom(StackFrom.Bottom);
            manager.SetVisibleCount(3);
            manager.SetTranslationInterval(8);
            manager.SetScaleInterval(0.95f);
            manager.SetSwipeThreshold(0.3f);
            manager.SetMaxDegree(20);
            manager.SetCanScrollHorizontal(true);
            manager.SetCanScrollVertical(true);
            // Cards can be moved both by a drag and by the Swipe and Rewind calls that the event
            // handlers below make.
            manager.SetSwipeableMethod(SwipeableMethod.AutomaticAndManual);
            manager.SetOverlayInterpolator(new LinearInterpolator());
            adapter = new CardStackViewAdapter(ViewModel);
            cardStackView.SetLayoutManager(manager);
            cardStackView.SetAdapter(adapter);
        }

        public override void OnDestroyView()
        {
            ViewModel.BackEvent -= BackEvent_Handler;
            ViewModel.SwipeEvent -= SwipeEvent_Handler;
            ViewModel.SetRateEvent -= SetRateEvent_Handler;
            ViewModel.UpdateAdapterEvent -= UpdateAdapterEvent_Handler;
            ViewModel.ShowAdEvent -= ShowAdEvent_Handler;
            ViewModel.UpdateFavoriteIconColorEvent -= UpdateFavoriteIconColorEvent_Handler;

            base.OnDestroyView();
        }

        /// <summary>
        /// Raised by the view model to throw out the top card without a drag.
        /// </summary>
        private void SwipeEvent_Handler(object sender, EventArgs e)
        {
            cardStackView.Swipe();
        }

        private void ShowAdEvent_Handler(object sender, EventArgs e) => ShowAd(ViewModel.ContinueCommand);

        /// <summary>
        /// The view model has new Results: the cards are bound again, from the position on.
        /// </summary>
        private void UpdateAdapterEvent_Handler(object sender, int position)
        {
            // Adapter and scroll changes must run on the UI thread, so they are posted there
            // whatever thread raised the event.
            Activity.RunOnUiThread(() =>
            {
                adapter.NotifyDataSetChanged();
                cardStackView.ScrollToPosition(position);
            });
        }

        /// <summary>
        /// Adds the change to the stored rating of the card on screen, or stores it as its first.
        /// </summary>
        private async void SetRateEvent_Handler(object sender, int value)
        {
            // The rating belongs to the name on screen, ViewModel.Result. For example, a stored
            // value of 2 with a change of -1 becomes 1. With nothing stored, the -1 is saved as it
            // is.
            var nameId = ViewModel.Result.Entity.Id;
            var rate = ViewModel.Ratings.FirstOrDefault(x => x.NameId == nameId);

            if (rate != null)
            {
                // Keeping the stored Id makes this an update of the existing rating instead of a
                // second one.
                await ViewModel.UpdateRate(new RateEntity(nameId, (int)rate.Value + value) { Id = rate.Id });
            }
            else
            {
                await ViewModel.AddRate(new RateEntity(nameId, value));
            }
        }

        private void BackEvent_Handler(object sender, EventArgs e)
        {
            cardStackView.Rewind();
        }

        private void UpdateFavoriteIconColorEvent_Handler(object sender, bool isFavorite)
        {
            // Favourites are tinted a fixed red, RGB 204, 0, 0. Other names use the view model's
            // default color.
            Color color = (isFavorite ? System.Drawing.Color.FromArgb(204, 0, 0).ToNativeColor() : ViewModel.defaultColor.ToNativeColor());

            // The same API 29 split between BlendMode and PorterDuff as the toolbar tint in
            // BaseActivity.
            if ((int)Build.VERSION.SdkInt >= 29)
            {
                favoriteFAB.SetColorFilter(new BlendModeColorFilter(color, BlendMode.SrcAtop));
            }
            else
            {
                favoriteFAB.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
            }
        }

        /// <summary>
        /// Forwards the card stack callbacks. Only the appear and swipe callbacks do any work.
        /// </summary>
        class CardStackListener : Java.Lang.Object, ICardStackListener
        {
            private readonly GeneratorViewModel _viewModel;

            public CardStackListener(GeneratorViewModel viewModel)
            {
                _viewModel = viewModel;
            }

            public void OnCardAppeared(View view, int position)
            {
                // position is the index of the card now on top and must be within Results.
                _viewModel.OnCardAppeared(position);
            }

            public void OnCardCanceled()
            {
            }

            public void OnCardDisappeared(View view, int position)
            {
            }

            public void OnCardDragging(Direction direction, float ratio)
            {
            }

            public void OnCardRewound()
            {
            }

            public void OnCardSwiped(Direction direction)
            {
                // Loads more names when the card now on top is five from the end. For example,
                // with 20 cards, the swipe that brings TopPosition to 15 triggers it. The equality
                // test makes it fire once per batch, not on every later swipe.
                if (manager.TopPosition == adapter.ItemCount - 5)
                {
                    Paginate();
                }
            }

            private void Paginate()
            {
                // The old Results.Count is where the new names begin. The code treats the value
                // SetData returns as the number appended after it. For example, 20 old names and
                // 10 new ones insert positions 20 to 29.
                var lastIndex = _viewModel.Results.Count;
                var addedItemsSize = _viewModel.SetData();
                adapter.NotifyItemRangeInserted(lastIndex, addedItemsSize);
            }
        }
    }
}
