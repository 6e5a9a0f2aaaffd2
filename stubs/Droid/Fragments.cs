// Stand-in for AndroidX fragments and ViewPager, Material's tab layout and bottom navigation, and
// MvvmCross's fragments and their binding inflate (none is served here). A pager holds the
// fragments that the presenter adds as its pages; a page change tells the fragments which one is
// seen (UserVisibleHint), and the bottom navigation reports the item selected to its listener.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using AndroidX.Fragment.App;
using MvvmCross.ViewModels;

namespace Android.Util
{
    public interface IAttributeSet { }
}

namespace Android.Views
{
    public class MotionEvent { }
}

namespace AndroidX.Fragment.App
{
    public class Fragment
    {
        public Android.App.Activity Activity { get; internal set; }
        public View View { get; internal set; }
        public bool HasOptionsMenu { get; set; }
        public virtual bool UserVisibleHint { get; set; }

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) { }
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
    }
}

namespace AndroidX.ViewPager.Widget
{
    using Fragment = AndroidX.Fragment.App.Fragment;

    /// <summary>Pages of fragments; the current one is seen, the others are kept.</summary>
    public class ViewPager : ViewGroup
    {
        private readonly List<Fragment> _pages = new();

        public ViewPager(Context context) : base(context) { }

        public ViewPager(Context context, IAttributeSet attrs) : base(context) { }

        public int OffscreenPageLimit { get; set; }
        public int CurrentItem { get; private set; }
        public IReadOnlyList<Fragment> Pages { get { lock (_pages) return _pages.ToList(); } }

        public virtual bool OnTouchEvent(MotionEvent e) => true;

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => true;

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            var pages = Pages;
            if (item == CurrentItem || item < 0 || item >= pages.Count) return;
            pages[CurrentItem].UserVisibleHint = false;
            CurrentItem = item;
            pages[item].UserVisibleHint = true;
        }

        /// <summary>What the adapter does when the presenter adds a fragment: the first page is seen.</summary>
        public void AddPage(Fragment fragment)
        {
            int index;
            lock (_pages) { _pages.Add(fragment); index = _pages.Count - 1; }
            AddView(fragment.View);
            fragment.UserVisibleHint = index == CurrentItem;
        }
    }
}

namespace Google.Android.Material.Tabs
{
    /// <summary>A tab for each page of the pager it is set up with; selecting one shows its page.</summary>
    public class TabLayout(Context context) : ViewGroup(context)
    {
        private AndroidX.ViewPager.Widget.ViewPager _pager;

        public int TabCount => _pager?.Pages.Count ?? 0;

        public void SetupWithViewPager(AndroidX.ViewPager.Widget.ViewPager viewPager) => _pager = viewPager;

        public Tab GetTabAt(int index) => index < TabCount ? new Tab(() => _pager.SetCurrentItem(index, true)) : null;

        public class Tab(Action select)
        {
            public void Select() => select();
        }
    }
}

namespace Google.Android.Material.BottomNavigation
{
    /// <summary>Its items come from the layout's app:menu; selecting one asks the listener.</summary>
    public class BottomNavigationView(Context context) : ViewGroup(context)
    {
        private IOnNavigationItemSelectedListener _listener;
        private int _selectedItemId;

        public IMenu Menu { get; } = new Menu();

        public int SelectedItemId
        {
            get => _selectedItemId;
            set
            {
                if (Menu.FindItem(value) is { } item && (_listener?.OnNavigationItemSelected(item) ?? true))
                    _selectedItemId = value;
            }
        }

        public void SetOnNavigationItemSelectedListener(IOnNavigationItemSelectedListener listener) => _listener = listener;

        public interface IOnNavigationItemSelectedListener
        {
            bool OnNavigationItemSelected(IMenuItem menuItem);
        }
    }
}

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContextOwner
    {
        object DataContext { get; }
    }
}

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    /// <summary>A fragment for a view model, which hears when the fragment is destroyed.</summary>
    public abstract class MvxFragment : Fragment, MvvmCross.Binding.BindingContext.IMvxBindingContextOwner
    {
        public IMvxViewModel ViewModel { get; set; }

        public object DataContext => ViewModel;

        public override void OnDestroy()
        {
            ViewModel?.ViewDestroy(true);
            base.OnDestroy();
        }
    }
}

namespace MvvmCross.DroidX.Material
{
    using MvvmCross.Platforms.Android.Views.Fragments;

    /// <summary>A sheet over its activity until it is dismissed, as a swipe down does.</summary>
    public abstract class MvxBottomSheetDialogFragment : MvxFragment
    {
        private static readonly List<MvxBottomSheetDialogFragment> Shown = new();

        /// <summary>The sheets on screen, newest last.</summary>
        public static IReadOnlyList<MvxBottomSheetDialogFragment> Showing { get { lock (Shown) return Shown.ToList(); } }

        internal void Show() { lock (Shown) Shown.Add(this); }

        public void Dismiss()
        {
            lock (Shown) Shown.Remove(this);
            Activity.Fragments.Remove(this);
            OnDestroyView();
            OnDestroy();
        }
    }

    public abstract class MvxBottomSheetDialogFragment<TViewModel> : MvxBottomSheetDialogFragment where TViewModel : class, IMvxViewModel
    {
        protected MvxBottomSheetDialogFragment() { }

        protected MvxBottomSheetDialogFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) { }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    using MvvmCross.Binding.BindingContext;
    using MvvmCross.Platforms.Android.Binding;

    public static class MvxBindingContextOwnerExtensions
    {
        /// <summary>The layout, bound to the owner's data context.</summary>
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
            => LayoutInflater.Inflate(((Fragment)owner).Activity, resourceId, (view, line) => MvxBinder.Bind(view, line, owner.DataContext));
    }
}
