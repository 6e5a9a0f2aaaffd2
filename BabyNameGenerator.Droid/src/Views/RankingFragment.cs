/*
 * A tab fragment that shows the ranking list inside the main activity's tab layout and view pager.
 * When its view is created, it tunes the recycler view and adds two chips, boy and girl, whose Tag
 * holds the value "male" or "female". Checking a chip passes its Tag to ViewModel.SetData, and
 * unchecking passes an empty string. In both cases the list then scrolls back to the top.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.Model;
using CheeseBind;
using Google.Android.Material.Chip;
using Microsoft.Extensions.Logging;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace BabyNameGenerator.Droid.Views
{
    [MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.tabs, ViewPagerResourceId = Resource.Id.viewpager, ActivityHostViewModelType = typeof(MainViewModel))]
    [MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.tabs, ViewPagerResourceId = Resource.Id.viewpager, FragmentHostViewType = typeof(MainActivity))]
    [Register(nameof(RankingFragment))]
    public class RankingFragment : BaseFragment<RankingViewModel>
    {
        [BindView(Resource.Id.recyclerView)]
        private MvxRecyclerView recyclerView;

        [BindView(Resource.Id.chipGroup)]
        private Google.Android.Material.Chip.ChipGroup chipGroup;

        protected override int FragmentId
        {
            get
            {
                return Resource.Layout.fragment_ranking;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            
            OptimizeRecyclerView(recyclerView);

            // The second argument is the value read back from the chip's Tag in
            // Chip_CheckedChange, so it must match what SetData expects for a gender.
            chipGroup.AddView(GetChip(GetTranslation(LanguageKey.Boy), "male"));
            chipGroup.AddView(GetChip(GetTranslation(LanguageKey.Girl), "female"));

            return view;
        }

        protected override void Chip_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            ViewModel.logger?.LogTrace(TAG + ".Chip_CheckedChange");

            // The work is posted to the UI thread and wrapped in a try, so a failing SetData is
            // logged instead of escaping the event handler.
            Activity.RunOnUiThread(() =>
            {
                try
                {
                    var gender = ((Chip)sender).Tag.ToString();

                    if (e.IsChecked)
                    {
                        ViewModel.SetData(gender);
                    }
                    else
                    {
                        // An empty string is what an unchecked chip sends in place of a gender.
                        ViewModel.SetData("");
                    }

                    // After new data is set, the list returns to its first row rather than keeping
                    // the old scroll position.
                    recyclerView.ScrollToPosition(0);
                }
                catch (System.Exception ex)
                {
                    ViewModel.logger?.LogError(ex, "");
                }
            });
        }
    }
}
