/*
 * A portrait, single-top activity for choosing a country, with a toolbar titled by the app name
 * and a search box in its menu. The activity is its own menu provider. Creating the menu inflates
 * the search menu, widens the search view and subscribes to its text changes. Each text change
 * cancels the pending search and starts a new 500 ms wait on a pool thread. Only a wait that ends
 * without being cancelled calls ViewModel.Search, so fast typing produces one search for the last
 * text.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Activity;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.View;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.Model;
using CheeseBind;
using Microsoft.Extensions.Logging;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BabyNameGenerator.Droid.Views
{
    [Activity(Theme = "@style/AppTheme"
              , ScreenOrientation = ScreenOrientation.Portrait
              , LaunchMode = LaunchMode.SingleTop
              )]
    public class SelectCountryActivity : BaseActivity<SelectCountryViewModel>, IMenuProvider
    {
        private const string TAG = "SelectCountryActivity";

        [BindView(Resource.Id.recyclerView)]
        MvxRecyclerView recyclerView;

        /// <summary>
        /// Token source for the latest pending search; it is replaced on every text change.
        /// </summary>
        private CancellationTokenSource debounceCts;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.view_selectcountry);

            // Fills the BindView fields, so recyclerView is set before OptimizeRecyclerView uses
            // it below.
            Cheeseknife.Bind(this);

            toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetToolbar(ViewModel.GetTranslation(LanguageKey.AppName), false);

            AddMenuProvider(this);

            OptimizeRecyclerView(recyclerView);
        }

        public void OnCreateMenu(IMenu menu, MenuInflater inflater)
        {
            ViewModel.logger?.LogTrace(TAG + ".OnCreateMenu");

            try
            {
                inflater.Inflate(Resource.Menu.search_menu, menu);

                var searchView = menu.FindItem(Resource.Id.action_search).ActionView.JavaCast<SearchView>();
                // int.MaxValue lets the expanded search view use the toolbar's full width instead
                // of its default maximum.
                searchView.MaxWidth = int.MaxValue;
                searchView.QueryTextChange += SearchView_QueryTextChange;
            }
            catch (Exception ex)
            {
                ViewModel.logger?.LogError(ex, "");
            }
        }

        private void SearchView_QueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            ViewModel.logger?.LogTrace(TAG + ".SearchView_QueryTextChange");

            // Example: typing "a" and then "ab" within 500 ms cancels the wait for "a", so only
            // "ab" reaches Search, 500 ms after the last key.
            debounceCts?.Cancel();
            debounceCts = new CancellationTokenSource();
            var token = debounceCts.Token;

            Task.Run(async () =>
            {
                try
                {
                    await Task.Delay(500, token);
                    // Search is called on the pool thread, not on the UI thread.
                    ViewModel.Search(e.NewText);
                }
                catch (TaskCanceledException)
                {
                    // Debounce
                }
            });
        }

        public bool OnMenuItemSelected(IMenuItem item)
        {
            ViewModel.logger?.LogTrace(TAG + ".OnMenuItemSelected", item.ItemId.ToString());

            // Returning false reports that the item was not handled here.
            return false;
        }
    }
}
