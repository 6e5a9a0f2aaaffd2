// Stand-in for AndroidX RecyclerView's adapter side, Yuyakaido's CardStackView, Material's
// floating action button, the linear interpolator and MvvmCross's colour plugin (none is served
// here). A card stack shows the adapter's cards from its top position on; Swipe and Rewind move
// the top as a finger would, and the listener hears of each swipe and each card that comes on top.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Android.Views
{
    public partial class LayoutInflater
    {
        private Context _context;

        public static LayoutInflater From(Context context) => new() { _context = context };

        /// <summary>
        /// The root and attachToRoot arguments are ignored here and the new view is returned,
        /// whereas Android's inflater, with attachToRoot true, adds the view to root and returns
        /// root.
        /// </summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot) => Inflate(_context, resource);
    }
}

namespace Android.Views.Animations
{
    public class LinearInterpolator { }
}

namespace AndroidX.RecyclerView.Widget
{
    public partial class RecyclerView
    {
        public Adapter CurrentAdapter { get; private set; }
        public LayoutManager CurrentLayoutManager { get; private set; }

        public void SetAdapter(Adapter adapter)
        {
            CurrentAdapter = adapter;
            adapter.Changed += (_, _) => OnDataChanged();
            OnDataChanged();
        }

        public void SetLayoutManager(LayoutManager layout) => CurrentLayoutManager = layout;

        /// <summary>
        /// Empty in this stub, whereas RecyclerView has its layout manager scroll to the position.
        /// </summary>
        public virtual void ScrollToPosition(int position) { }

        protected virtual void OnDataChanged() { }

        public abstract class Adapter
        {
            internal event EventHandler Changed;

            public abstract int ItemCount { get; }
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public void NotifyDataSetChanged() => Changed?.Invoke(this, EventArgs.Empty);
            /// <summary>
            /// The range is ignored and listeners get the same whole-set change as
            /// NotifyDataSetChanged, unlike RecyclerView, which updates only the inserted
            /// positions.
            /// </summary>
            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Changed?.Invoke(this, EventArgs.Empty);
        }

        public abstract class ViewHolder(View itemView) : Java.Lang.Object
        {
            public View ItemView { get; } = itemView;
        }

        public abstract class LayoutManager : Java.Lang.Object { }
    }
}

namespace Com.Yuyakaido.Android.Cardstackview
{
    public enum Direction { Left, Right, Top, Bottom }

    public enum StackFrom { None, Top, Bottom }

    public enum SwipeableMethod { AutomaticAndManual, Automatic, Manual, None }

    public interface ICardStackListener
    {
        void OnCardDragging(Direction direction, float ratio);
        void OnCardSwiped(Direction direction);
        void OnCardRewound();
        void OnCardCanceled();
        void OnCardAppeared(View view, int position);
        void OnCardDisappeared(View view, int position);
    }

    public class CardStackLayoutManager(Context context, ICardStackListener listener) : RecyclerView.LayoutManager
    {
        internal ICardStackListener Listener { get; } = listener;

        public int TopPosition { get; internal set; }
        public int VisibleCount { get; private set; } = 3;

        /// <summary>
        /// These setters, except SetVisibleCount, store nothing here, whereas the library's layout
        /// manager keeps each value and uses it to lay out and swipe the cards.
        /// </summary>
        public void SetStackFrom(StackFrom stackFrom) { }
        public void SetVisibleCount(int visibleCount) => VisibleCount = visibleCount;
        public void SetTranslationInterval(float translationInterval) { }
        public void SetScaleInterval(float scaleInterval) { }
        public void SetSwipeThreshold(float swipeThreshold) { }
        public void SetMaxDegree(float maxDegree) { }
        public void SetCanScrollHorizontal(bool canScrollHorizontal) { }
        public void SetCanScrollVertical(bool canScrollVertical) { }
        public void SetSwipeableMethod(SwipeableMethod swipeableMethod) { }
        public void SetOverlayInterpolator(global::Android.Views.Animations.LinearInterpolator interpolator) { }
    }

    /// <summary>Its views are the visible cards, the top one first.</summary>
    public class CardStackView : RecyclerView
    {
        public CardStackView(Context context) : base(context) { }

        public CardStackView(Context context, IAttributeSet attrs) : base(context) { }

        private CardStackLayoutManager Manager => (CardStackLayoutManager)CurrentLayoutManager;

        /// <summary>The top card goes off to the right, and the next one comes on top.</summary>
        public void Swipe()
        {
            if (Manager.TopPosition >= CurrentAdapter.ItemCount) return;
            Manager.Listener.OnCardDisappeared(Children.FirstOrDefault(), Manager.TopPosition);
            Manager.TopPosition++;
            Manager.Listener.OnCardSwiped(Direction.Right);
            Show();
        }

        /// <summary>The last card swiped comes back on top.</summary>
        public void Rewind()
        {
            if (Manager.TopPosition == 0) return;
            Manager.TopPosition--;
            Manager.Listener.OnCardRewound();
            Show();
        }

        public override void ScrollToPosition(int position)
        {
            Manager.TopPosition = Math.Max(position, 0);
            Show();
        }

        protected override void OnDataChanged() => Show();

        private void Show()
        {
            if (Manager == null || CurrentAdapter == null) return;
            var cards = new List<View>();
            for (var position = Manager.TopPosition; position < Math.Min(CurrentAdapter.ItemCount, Manager.TopPosition + Manager.VisibleCount); position++)
            {
                var holder = CurrentAdapter.OnCreateViewHolder(this, 0);
                CurrentAdapter.OnBindViewHolder(holder, position);
                cards.Add(holder.ItemView);
            }
            ReplaceViews(cards);
            if (cards.Count > 0)
                Manager.Listener.OnCardAppeared(cards[0], Manager.TopPosition);
        }
    }
}

namespace Google.Android.Material.FloatingActionButton
{
    public class FloatingActionButton(Context context) : global::Android.Widget.ImageView(context) { }
}

namespace MvvmCross.Plugin.Color.Platforms.Android
{
    public static class MvxColorExtensions
    {
        public static global::Android.Graphics.Color ToNativeColor(this System.Drawing.Color color) => new(color.ToArgb());
    }
}
