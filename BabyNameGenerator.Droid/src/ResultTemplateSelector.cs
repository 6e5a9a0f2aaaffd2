/*
 * Maps list items to row layouts. RankingModel items get view type 1 and the select-country row
 * layout. AdModel items get type 2 and the ad row layout. Any other item gets type -1, which falls
 * back to ItemTemplateId.
 */
using Android.Views;
using BabyNameGenerator.Model;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace BabyNameGenerator.Droid
{
    public class ResultTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object item)
        {
            if (item is RankingModel) return 1;
            if (item is AdModel) return 2;
            return -1;
        }

        public int GetItemLayoutId(int viewType)
        {
            if (viewType == 1) return Resource.Layout.view_template_item_selectcountry;
            if (viewType == 2) return Resource.Layout.view_template_item_ad;
            return ItemTemplateId;
        }
    }
}
