/*
 * A ViewPager whose swiping can be switched off: while IsEnabled is false, both touch handlers
 * return false without calling the base, so the pager neither pages nor takes touches from its
 * children.
 */
using Android.Content;
using Android.Util;
using AndroidX.ViewPager.Widget;

namespace BabyNameGenerator.Droid.Common
{
    public class CustomViewPager : ViewPager
    {
        public bool IsEnabled { get; set; }

        public CustomViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            IsEnabled = true;
        }

        public override bool OnTouchEvent(Android.Views.MotionEvent e)
        {
            return IsEnabled && base.OnTouchEvent(e);
        }

        public override bool OnInterceptTouchEvent(Android.Views.MotionEvent ev)
        {
            return IsEnabled && base.OnInterceptTouchEvent(ev);
        }

        public void SetPagingEnabled(bool isEnabled)
        {
            IsEnabled = isEnabled;
        }
    }
}
