// Stand-in for Android's layout inflater, MvvmCross's Android views (application, splash screen,
// activity, binding inflate, presenter) and CheeseBind (MvvmCross and CheeseBind are not served
// here). Layouts are read from Resources/layout beside the program; their views are made from the
// view assemblies that the setup names, and local:MvxBind lines bind them to the view model.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Android.Views
{
    public partial class LayoutInflater
    {
        private static readonly XNamespace Res = Android.Content.Res.Resources.AndroidNs;
        private static readonly XNamespace App = "http://schemas.android.com/apk/res-auto";
        private static readonly string[] Namespaces = { "Android.Widget", "Android.Views", "Android.Webkit" };

        /// <summary>Where view classes are looked up; the Android setup adds its view assemblies.</summary>
        public static List<Assembly> ViewAssemblies { get; } = new() { typeof(View).Assembly };

        /// <summary>
        /// Makes the layout's views with their ids and texts; <paramref name="bind"/> gets each
        /// view that has an MvxBind line.
        /// </summary>
        public static View Inflate(Context context, int layoutResId, Action<View, string> bind = null)
        {
            var name = context.Resources.GetResourceEntryName(layoutResId);
            var path = Path.Combine(AppContext.BaseDirectory, "Resources", "layout", name + ".xml");
            return Make(context, XDocument.Load(path).Root, bind);
        }

        private static View Make(Context context, XElement element, Action<View, string> bind)
        {
            var view = Create(context, element.Name.LocalName);
            if ((string)element.Attribute(Res + "id") is { } id)
                view.Id = Reference(context, id, "id");
            if ((string)element.Attribute(Res + "text") is { } text && view is Android.Widget.TextView textView)
                textView.Text = text.StartsWith("@string/") ? context.Resources.GetString(Reference(context, text, "string")) : text;
            if ((string)element.Attribute(App + "menu") is { } menu && view is Google.Android.Material.BottomNavigation.BottomNavigationView navigation)
                new MenuInflater(context).Inflate(Reference(context, menu, "menu"), navigation.Menu);
            if ((string)element.Attribute(App + "MvxItemTemplate") is { } template && view is MvvmCross.DroidX.RecyclerView.MvxRecyclerView list)
                list.ItemTemplateId = Reference(context, template, "layout");
            if ((string)element.Attribute(App + "MvxTemplateSelector") is { } selector && view is MvvmCross.DroidX.RecyclerView.MvxRecyclerView selecting)
                selecting.ItemTemplateSelector = (MvvmCross.DroidX.RecyclerView.ItemTemplates.IMvxTemplateSelector)Activator.CreateInstance(Type.GetType(selector, true));
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Make(context, child, bind));
            if ((string)element.Attribute(App + "MvxBind") is { } line)
                bind?.Invoke(view, line);
            return view;
        }

        /// <summary>The id that a resource file's "@type/name" or "@+id/name" names.</summary>
        internal static int Reference(Context context, string reference, string type)
            => context.Resources.GetIdentifier(reference.Split('/').Last(), type, context.PackageName);

        /// <summary>A view of the class that a layout or menu names.</summary>
        internal static View Create(Context context, string name)
        {
            var type = ViewType(name) ?? throw new InvalidOperationException("No view class " + name);
            return (View)(type.GetConstructor(new[] { typeof(Context) }) is { } plain
                ? plain.Invoke(new object[] { context }) : Activator.CreateInstance(type, context, null));
        }

        private static readonly Dictionary<string, Type> Found = new();

        /// <summary>Looked up once per name; a name not found yet is looked up again.</summary>
        private static Type ViewType(string name)
        {
            lock (Found)
            {
                if (!Found.TryGetValue(name, out var type) && (type = Find(name)) != null)
                    Found[name] = type;
                return type;
            }
        }

        private static Type Find(string name) => ViewAssemblies.SelectMany(a => a.GetTypes())
            .FirstOrDefault(t => typeof(View).IsAssignableFrom(t) && (name.Contains('.')
                ? string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase)
                    || name.StartsWith("com.") && string.Equals(t.FullName, name[4..], StringComparison.OrdinalIgnoreCase)
                : Namespaces.Any(n => t.FullName == n + "." + name)));
    }
}

namespace MvvmCross.Platforms.Android.Binding
{
    /// <summary>
    /// Binds a view to the data context by an MvxBind line: "Target Path[, Converter=Name,
    /// ConverterParameter=Value]; ...". Click runs a command; other targets take the value, through
    /// a registered target binding or the view's property, whenever the source property changes, and
    /// a target with a Change or Changed event writes the user's change back.
    /// </summary>
    public static class MvxBinder
    {
        public static void Bind(View view, string line, object dataContext)
        {
            foreach (var clause in line.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                var parts = clause.Split(',', StringSplitOptions.TrimEntries);
                var (target, path) = (parts[0].Split(' ')[0], parts[0].Split(' ', 2).ElementAtOrDefault(1)?.Trim() ?? ".");
                var options = parts.Skip(1).Select(p => p.Split('=', 2)).ToDictionary(p => p[0].Trim(), p => p[1].Trim().Trim('\''));
                var converter = options.TryGetValue("Converter", out var name) ? Mvx.IoCProvider.Resolve<IMvxValueConverterRegistry>().Find(name) : null;
                object Read() => Path(dataContext, path, out _) is var value && converter != null
                    ? converter.Convert(value, null, options.GetValueOrDefault("ConverterParameter"), CultureInfo.CurrentUICulture) : value;

                if (target == "Click")
                {
                    view.Click += (_, _) => { if (Read() is ICommand command && command.CanExecute(null)) command.Execute(null); };
                    continue;
                }
                Action<object> set;
                if (Mvx.IoCProvider.Resolve<IMvxTargetBindingFactoryRegistry>().TryCreateBinding(view, target, out var binding))
                    set = binding.SetValue;
                else
                {
                    var property = view.GetType().GetProperty(target) ?? throw new InvalidOperationException($"{view.GetType().Name} has no {target}");
                    set = value => property.SetValue(view, value);
                    var changed = view.GetType().GetEvent(target + "Change") ?? view.GetType().GetEvent(target + "Changed");
                    changed?.AddEventHandler(view, Delegate.CreateDelegate(changed.EventHandlerType, new WriteBack(() =>
                    {
                        Path(dataContext, path, out var owner);
                        owner.Item1?.GetType().GetProperty(owner.Item2)?.SetValue(owner.Item1, property.GetValue(view));
                    }), typeof(WriteBack).GetMethod(nameof(WriteBack.Handle))));
                }
                set(Read());
                if (dataContext is INotifyPropertyChanged source)
                    source.PropertyChanged += (_, e) => { if (e.PropertyName == path.Split('.')[0] || path == ".") set(Read()); };
            }
        }

        private class WriteBack(Action write)
        {
            public void Handle(object sender, EventArgs e) => write();
        }

        private static object Path(object source, string path, out (object, string) owner)
        {
            owner = (null, null);
            if (path == ".") return source;
            foreach (var name in path.Split('.'))
            {
                owner = (source, name);
                source = source?.GetType().GetProperty(name)?.GetValue(source);
            }
            return source;
        }
    }
}

namespace MvvmCross.Platforms.Android.Views
{
    using MvvmCross.Platforms.Android.Binding;

    /// <summary>
    /// An activity for a view model: the one the presenter hands in, or, when Android launched it,
    /// a new one. Its layout is inflated with bindings to the view model, and the view model hears
    /// of the view's lifecycle.
    /// </summary>
    public abstract class MvxActivity<TViewModel> : AndroidX.AppCompat.App.AppCompatActivity where TViewModel : class, IMvxViewModel
    {
        public TViewModel ViewModel { get; set; }

        protected override void OnCreate(Bundle bundle)
        {
            if (ViewModel == null && bundle != null && Mvx.IoCProvider.CanResolve<IMvxSingleViewModelCache>())
                ViewModel = Mvx.IoCProvider.Resolve<IMvxSingleViewModelCache>().GetAndClear(bundle) as TViewModel;
            if (ViewModel == null)
            {
                ViewModel = (TViewModel)Mvx.IoCProvider.IoCConstruct(typeof(TViewModel));
                ViewModel.Prepare();
                ViewModel.Initialize();
            }
            base.OnCreate(bundle);
            ViewModel.ViewCreated();
        }

        public override void SetContentView(int layoutResId)
            => SetContentView(LayoutInflater.Inflate(this, layoutResId, (view, line) => MvxBinder.Bind(view, line, ViewModel)));

        protected override void OnSaveInstanceState(Bundle outState)
        {
            if (Mvx.IoCProvider.CanResolve<IMvxSingleViewModelCache>())
                Mvx.IoCProvider.Resolve<IMvxSingleViewModelCache>().Cache(ViewModel, outState);
        }

        protected override void OnStart() { base.OnStart(); ViewModel.ViewAppearing(); }
        protected override void OnResume() { base.OnResume(); ViewModel.ViewAppeared(); }
        protected override void OnPause() { ViewModel.ViewDisappearing(); base.OnPause(); }
        protected override void OnStop() { ViewModel.ViewDisappeared(); base.OnStop(); }
        protected override void OnDestroy() { ViewModel.ViewDestroy(IsFinishing); base.OnDestroy(); }
    }

    /// <summary>Keeps an activity's view model while the activity is made again.</summary>
    public interface IMvxSingleViewModelCache
    {
        void Cache(IMvxViewModel toCache, Bundle bundle);
        IMvxViewModel GetAndClear(Bundle bundle);
    }

    /// <summary>Shows its layout, then runs the app's start.</summary>
    public abstract class MvxSplashScreenActivity(int resourceId) : AndroidX.AppCompat.App.AppCompatActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(resourceId);
            Mvx.IoCProvider.Resolve<IMvxAppStart>().StartAsync();
        }
    }

    /// <summary>Runs the setup when the application is created, before its own OnCreate work.</summary>
    public abstract class MvxAndroidApplication<TSetup, TApplication>(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : Application
        where TSetup : MvvmCross.Core.MvxSetup, new() where TApplication : class, IMvxApplication, new()
    {
        public override void OnCreate()
        {
            new TSetup().Initialize();
            base.OnCreate();
        }
    }
}

namespace MvvmCross.Platforms.Android.Presenters
{
    using AndroidX.Fragment.App;
    using AndroidX.ViewPager.Widget;
    using MvvmCross.Platforms.Android.Presenters.Attributes;
    using MvvmCross.Platforms.Android.Views.Fragments;

    /// <summary>
    /// Launches the activity whose view model is of the type shown, finishing the others when the
    /// bundle asks to clear the back stack; a fragment with the tab-layout presentation becomes a
    /// page of its host activity's pager.
    /// </summary>
    public class MvxAndroidViewPresenter(IEnumerable<Assembly> viewAssemblies) : IMvxViewPresenter
    {
        private Dictionary<Type, Type> _views;

        public Task<bool> Show(IMvxViewModel viewModel, IMvxBundle presentationBundle)
        {
            lock (viewAssemblies)
                _views ??= viewAssemblies.SelectMany(a => a.GetTypes()).Where(t => !t.IsAbstract && ViewModelOf(t) is { } m && typeof(IMvxViewModel).IsAssignableFrom(m))
                    .GroupBy(ViewModelOf).ToDictionary(g => g.Key, g => g.First());
            var view = _views.GetValueOrDefault(viewModel.GetType()) ?? throw new InvalidOperationException("No view for " + viewModel.GetType().Name);
            if (view.GetCustomAttribute<MvxDialogFragmentPresentationAttribute>() != null)
                ShowSheet(view, viewModel);
            else if (typeof(Fragment).IsAssignableFrom(view))
                ShowPage(view, viewModel);
            else
                AndroidSystem.Launch(view, a => view.GetProperty("ViewModel").SetValue(a, viewModel),
                    presentationBundle?.Data.TryGetValue("ClearBackStack", out var clear) == true && clear == "True");
            return Task.FromResult(true);
        }

        private static void ShowPage(Type view, IMvxViewModel viewModel)
        {
            var presentation = view.GetCustomAttributes<MvxTabLayoutPresentationAttribute>().First(a => a.ActivityHostViewModelType != null);
            var host = AndroidSystem.Launched.Last(a => ViewModelOf(a.GetType()) == presentation.ActivityHostViewModelType);
            var pager = host.FindViewById<ViewPager>(presentation.ViewPagerResourceId);
            var fragment = Create(view, viewModel, host, pager);
            pager.AddPage(fragment);
            host.FindViewById<Google.Android.Material.Tabs.TabLayout>(presentation.TabLayoutResourceId)?.SetupWithViewPager(pager);
            if (fragment.HasOptionsMenu && host.OptionsMenu != null)
                host.InvalidateOptionsMenu();
            viewModel.ViewAppearing();
            viewModel.ViewAppeared();
        }

        /// <summary>A dialog fragment shows as a sheet over the activity on top.</summary>
        private static void ShowSheet(Type view, IMvxViewModel viewModel)
        {
            var sheet = (MvvmCross.DroidX.Material.MvxBottomSheetDialogFragment)Create(view, viewModel, AndroidSystem.Launched.Last(), null);
            sheet.Show();
            viewModel.ViewAppearing();
            viewModel.ViewAppeared();
        }

        private static MvxFragment Create(Type view, IMvxViewModel viewModel, Activity host, ViewGroup container)
        {
            var fragment = (MvxFragment)Activator.CreateInstance(view);
            fragment.ViewModel = viewModel;
            fragment.Activity = host;
            host.Fragments.Add(fragment);
            fragment.OnCreate(null);
            fragment.View = fragment.OnCreateView(new LayoutInflater(), container, null);
            viewModel.ViewCreated();
            return fragment;
        }

        /// <summary>The type of the most derived ViewModel property, as MvvmCross finds a view's view model.</summary>
        private static Type ViewModelOf(Type type)
        {
            for (; type != null; type = type.BaseType)
                if (type.GetProperty("ViewModel", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) is { } property)
                    return property.PropertyType;
            return null;
        }
    }
}

namespace CheeseBind
{
    [AttributeUsage(AttributeTargets.Field)]
    public class BindViewAttribute(int id) : Attribute
    {
        public int Id { get; } = id;
    }

    public static class Cheeseknife
    {
        /// <summary>Sets each [BindView] field of the activity to its view with that id.</summary>
        public static void Bind(Activity activity) => Set(activity, id => activity.FindViewById<View>(id));

        /// <summary>Sets each [BindView] field of the target to its view with that id in the view.</summary>
        public static void Bind(object target, View view) => Set(target, id => view.FindViewById<View>(id));

        public static void Reset(object target) => Set(target, id => null);

        private static void Set(object target, Func<int, View> find)
        {
            foreach (var field in target.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                if (field.GetCustomAttribute<BindViewAttribute>() is { } bind)
                    field.SetValue(target, find(bind.Id));
        }
    }
}
