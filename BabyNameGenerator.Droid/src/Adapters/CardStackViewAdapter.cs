/*
 * Shows the generator view model's Results as swipeable cards in a RecyclerView. ItemCount and
 * OnBindViewHolder read Results on every call, so the adapter must be notified whenever that
 * collection changes. Each inflated card gets an ItemViewHolder that binds its views through
 * Cheeseknife. Through the item-touch-helper callbacks, the holder tints the card while it is
 * picked up and restores the theme background when it is released.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using CheeseBind;
using MvvmCross.Plugin.Color.Platforms.Android;
using System.Linq;
using BabyNameGenerator.Core;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using BabyNameGenerator.Droid.Common;

namespace BabyNameGenerator.Droid.Adapters
{
    public class CardStackViewAdapter : RecyclerView.Adapter
    {
        private GeneratorViewModel _viewModel;

        public CardStackViewAdapter(GeneratorViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        public override int ItemCount
        {
            get { return _viewModel.Results.Count; }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var itemViewHolder = holder as ItemViewHolder;
            // The position falls within the range that ItemCount reported, so it stays valid only
            // while Results is unchanged since the last notification.
            var name = _viewModel.Results.ElementAt(position);

            itemViewHolder.nameTextView.Text = name.ToString();
            // Only Gender.Male picks the male icon; every other value falls through to the female
            // one.
            itemViewHolder.genderImageView.SetImageResource(name.Gender == Gender.Male ? Resource.Drawable.vector_drawable_gender_male : Resource.Drawable.vector_drawable_gender_female);
            itemViewHolder.genderImageView.SetColorFilter(name.GenderIconColor.ToNativeColor());
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because the RecyclerView adds the card to itself; parent is
            // still passed so the layout's params are resolved against it.
            return new ItemViewHolder(LayoutInflater.From(parent.Context)
    .Inflate(Resource.Layout.item_card_stack, parent, false), this);
        }

        private class ItemViewHolder : RecyclerView.ViewHolder, IItemTouchHelperViewHolder
        {
            private readonly CardStackViewAdapter _adapter;

            public View itemView;
            [BindView(Resource.Id.nameText)]
            public TextView nameTextView;
            [BindView(Resource.Id.genderImage)]
            public ImageView genderImageView;

            public ItemViewHolder(View itemView, CardStackViewAdapter adapter) : base(itemView)
            {
                Cheeseknife.Bind(this, itemView);
                this.itemView = itemView;
                _adapter = adapter;
            }

            public void OnItemSelected()
            {
                itemView.SetBackgroundColor(Color.ParseColor("#80EA6401"));
            }

            public void OnItemClear()
            {
                // Resets the card to the fixed night or day background, then rebinds every card so
                // the whole stack redraws after the drag ends.
                var backgroundColor = SettingsService.IsNightMode ? Color.ParseColor("#282C30") : Color.ParseColor("#FFFFFF");
                itemView.SetBackgroundColor(backgroundColor);
                _adapter.NotifyDataSetChanged();
            }
        }
    }
}
