/*
 * A LinearLayoutManager whose smooth scrolling uses its own scroller with a fixed time per inch.
 * SmoothScrollToPosition builds that scroller, sets the target position and starts it. The
 * scroller converts 50 ms per inch into milliseconds per pixel from the screen density. This keeps
 * the scroll speed the same in physical distance across screens. A larger constant makes scrolling
 * slower.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using AndroidX.RecyclerView.Widget;

namespace BabyNameGenerator.Droid.Common
{
	public class SpeedyLinearLayoutManager : LinearLayoutManager
	{
		private const float MILLISECONDS_PER_INCH = 50f;

		public SpeedyLinearLayoutManager(Context context) : base(context)
		{
		}

		public SpeedyLinearLayoutManager(Context context, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
		{
		}

		public SpeedyLinearLayoutManager(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
		{
		}

		/// <summary>
		/// The state argument is not used, and the scroll relies only on the target position.
		/// </summary>
		public override void SmoothScrollToPosition(RecyclerView recyclerView, RecyclerView.State state, int position)
		{
			CustomLinearSmoothScroller customLinearSmoothScroller = new CustomLinearSmoothScroller(recyclerView.Context);
			customLinearSmoothScroller.TargetPosition = position;
            StartSmoothScroll(customLinearSmoothScroller);
		}

		class CustomLinearSmoothScroller : LinearSmoothScroller
		{
			public CustomLinearSmoothScroller(Context context) : base(context)
			{
			}

			public override PointF ComputeScrollVectorForPosition(int targetPosition)
			{
				return base.ComputeScrollVectorForPosition(targetPosition);
			}

			protected override float CalculateSpeedPerPixel(DisplayMetrics displayMetrics)
			{
                // Example: at 420 dpi, 50 / 420 ≈ 0.119 ms per pixel, so a scroll of 1000 px takes
                // about 119 ms. The cast keeps the density as an integer before the float
                // division.
                return MILLISECONDS_PER_INCH / (int)displayMetrics.DensityDpi;
			}
		}
	}
}
