// Stand-in for Android's options menus, AndroidX's ComponentActivity menu providers and
// RecyclerView, AppCompat's SearchView and MvvmCross's MvxRecyclerView (none is served here).
// Menus are read from Resources/menu beside the program; a recycler view makes a row from its
// item template for each item, bound to that item, and a tap on a row runs its ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Input;
using System.Xml.Linq;
using Android.Content;
using Android.Views;

namespace Android.Views
{
    public interface IMenuItem
    {
        int ItemId { get; }
        View ActionView { get; }
        Android.Graphics.Drawables.Drawable Icon { get; }
    }

    public interface IMenu
    {
        IMenuItem FindItem(int id);
    }

    internal class Menu : IMenu
    {
        public List<IMenuItem> Items { get; } = new();

        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);

        public record Item(int ItemId, View ActionView) : IMenuItem
        {
            /// <summary>
            /// Every item gets a new non-null drawable here, whereas Android's menu item gives null
            /// for an item with no icon.
            /// </summary>
            public Android.Graphics.Drawables.Drawable Icon { get; } = new();
        }
    }

    /// <summary>Adds a menu resource's items; an item's action view is made from its class.</summary>
    public class MenuInflater(Context context)
    {
        private static readonly XNamespace App = "http://schemas.android.com/apk/res-auto";

        public void Inflate(int menuRes, IMenu menu)
        {
            var name = context.Resources.GetResourceEntryName(menuRes);
            // Only each item's android:id and app:actionViewClass are read, unlike Android's menu
            // inflater, which also takes the title, icon, showAsAction and the other item
            // attributes.
            foreach (var item in XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Resources", "menu", name + ".xml")).Root.Elements("item"))
                ((Menu)menu).Items.Add(new Menu.Item(
                    LayoutInflater.Reference(context, (string)item.Attribute(Android.Content.Res.Resources.AndroidNs + "id"), "id"),
                    (string)item.Attribute(App + "actionViewClass") is { } type ? LayoutInflater.Create(context, type) : null));
        }
    }
}

namespace Android.Runtime
{
    public static class JavaObjectExtensions
    {
        public static TResult JavaCast<TResult>(this View instance) where TResult : class => (TResult)(object)instance;
    }
}

namespace AndroidX.Core.View
{
    public interface IMenuProvider
    {
        void OnCreateMenu(IMenu menu, MenuInflater menuInflater);
        bool OnMenuItemSelected(IMenuItem menuItem);
    }
}

namespace AndroidX.Activity
{
    using AndroidX.Core.View;

    public class ComponentActivity : Android.App.Activity
    {
        private readonly List<IMenuProvider> _menuProviders = new();

        /// <summary>The provider adds its items whenever the options menu is made.</summary>
        public void AddMenuProvider(IMenuProvider provider)
        {
            _menuProviders.Add(provider);
            if (OptionsMenu != null) InvalidateOptionsMenu();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            _menuProviders.ForEach(p => p.OnCreateMenu(menu, MenuInflater));
            Fragments.Where(f => f.HasOptionsMenu).ToList().ForEach(f => f.OnCreateOptionsMenu(menu, MenuInflater));
            return true;
        }

        public override bool OnMenuItemSelected(int featureId, IMenuItem item)
            => base.OnMenuItemSelected(featureId, item) || _menuProviders.Any(p => p.OnMenuItemSelected(item));
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class SearchView(Context context) : ViewGroup(context)
    {
        public int MaxWidth { get; set; }
        public string Query { get; private set; } = "";

        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;

        /// <summary>As typing does: the text changes and the listeners hear of it.</summary>
        public void SetQuery(string query, bool submit)
        {
            Query = query;
            // The submit flag is ignored here, whereas Android's SearchView with submit true also
            // sends the query to its submit listener.
            QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(false, query));
        }

        public class QueryTextChangeEventArgs(bool handled, string newText) : EventArgs
        {
            public bool Handled { get; set; } = handled;
            public string NewText { get; } = newText;
        }
    }
}

namespace AndroidX.RecyclerView.Widget
{
    public partial class RecyclerView(Context context) : ViewGroup(context)
    {
        public bool HasFixedSize { get; set; }
        public int ItemViewCacheSize { get; private set; }

        public void SetItemViewCacheSize(int size) => ItemViewCacheSize = size;
    }
}

namespace MvvmCross.DroidX.RecyclerView
{
    using MvvmCross.Platforms.Android.Binding;

    /// <summary>One row a item, made again whenever the items or their collection change.</summary>
    public class MvxRecyclerView(Context context) : AndroidX.RecyclerView.Widget.RecyclerView(context)
    {
        private IEnumerable _itemsSource;

        public int ItemTemplateId { get; set; }

        /// <summary>Picks each item's layout; without one, every row has ItemTemplateId.</summary>
        public ItemTemplates.IMvxTemplateSelector ItemTemplateSelector { get; set; }

        public ICommand ItemClick { get; set; }

        public IEnumerable ItemsSource
        {
            get => _itemsSource;
            set
            {
                if (_itemsSource is INotifyCollectionChanged old) old.CollectionChanged -= Changed;
                _itemsSource = value;
                if (value is INotifyCollectionChanged changing) changing.CollectionChanged += Changed;
                MakeRows();
            }
        }

        private void Changed(object sender, NotifyCollectionChangedEventArgs e) => MakeRows();

        /// <summary>All rows change at once, so no one sees a list half made.</summary>
        private void MakeRows()
        {
            var rows = new List<View>();
            foreach (var item in _itemsSource?.Cast<object>().ToList() ?? new())
            {
                var layout = ItemTemplateSelector is { } selector ? selector.GetItemLayoutId(selector.GetItemViewType(item)) : ItemTemplateId;
                var row = LayoutInflater.Inflate(Context, layout, (view, line) => MvxBinder.Bind(view, line, item));
                row.Click += (_, _) => { if (ItemClick?.CanExecute(item) == true) ItemClick.Execute(item); };
                rows.Add(row);
            }
            // Every change rebuilds and rebinds all rows, unlike MvvmCross's recycler view, whose
            // adapter reuses view holders and binds rows as they come on screen.
            ReplaceViews(rows);
        }
    }
}

namespace MvvmCross.DroidX.RecyclerView.ItemTemplates
{
    public interface IMvxTemplateSelector
    {
        int ItemTemplateId { get; set; }
        int GetItemViewType(object forItemObject);
        int GetItemLayoutId(int fromViewType);
    }
}

namespace Google.Android.Material.Chip
{
    public class Chip(Context context) : global::Android.Widget.CheckBox(context) { }

    public class ChipGroup(Context context) : ViewGroup(context) { }
}

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MvxDialogFragmentPresentationAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MvxTabLayoutPresentationAttribute : Attribute
    {
        public int TabLayoutResourceId { get; set; }
        public int ViewPagerResourceId { get; set; }
        public Type ActivityHostViewModelType { get; set; }
        public Type FragmentHostViewType { get; set; }
    }
}
