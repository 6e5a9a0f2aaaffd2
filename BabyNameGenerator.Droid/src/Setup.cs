/*
 * Sets up MvvmCross on Android for Core.App. It adds the assemblies that supply the custom views
 * used in layouts and registers the platform services as singletons in the IoC container. It also
 * adds a TintColor binding for ImageView and a Language value converter, and sends framework
 * logging through Serilog. The framework calls these overrides during setup. The ones that extend
 * the defaults call their base first, so the stock registrations stay in place and the additions
 * come after them.
 */
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BabyNameGenerator.Core.Services;
using BabyNameGenerator.Service;
using BabyNameGenerator.Droid.Bindings;
using BabyNameGenerator.Droid.Services;
using MvvmCross;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.IoC;
using MvvmCross.Localization;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using Serilog;
using Serilog.Extensions.Logging;

namespace BabyNameGenerator.Droid
{
    public class Setup : MvxAndroidSetup<Core.App>
    {
        protected override IEnumerable<Assembly> AndroidViewAssemblies
        {
            get
            {
                // Starts from the default list so layouts can still use the stock views. The two
                // added assemblies let layout tags name the recycler view and the radio group.
                List<Assembly> assemblies = new List<Assembly>(base.AndroidViewAssemblies);
                assemblies.Add(typeof(MvxRecyclerView).Assembly);
                assemblies.Add(typeof(MvxAppCompatRadioGroup).Assembly);
                return assemblies;
            }
        }

        protected override void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeFirstChance(iocProvider);
            // Each service is registered as a ready-made instance, so it is built once here and
            // the same object is returned on every resolve.
            Mvx.IoCProvider.RegisterSingleton<IFirebaseAnalyticsService>(new FirebaseAnalyticsService());
            Mvx.IoCProvider.RegisterSingleton<IDatabaseService>(new DatabaseService());
            Mvx.IoCProvider.RegisterSingleton<IPopupService>(new PopupService());
            Mvx.IoCProvider.RegisterSingleton<IHelperService>(new HelperService());
            Mvx.IoCProvider.RegisterSingleton<ILoaderService>(new LoaderService());
            // Puts the app's own type in place of the framework's single view model cache.
            Mvx.IoCProvider.RegisterSingleton<IMvxSingleViewModelCache>(new OverrideSingleViewModelCache());
        }

        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            base.FillTargetFactories(registry);
            // Lets layouts bind a TintColor property on any ImageView. The factory makes one
            // TintColorMvxTargetBinding per bound view.
            registry.RegisterCustomBindingFactory<ImageView>("TintColor", (view) => { return new TintColorMvxTargetBinding(view); });
        }

        protected override void FillValueConverters(IMvxValueConverterRegistry registry)
        {
            base.FillValueConverters(registry);
            // AddOrOverwrite replaces any converter already registered under the name Language.
            registry.AddOrOverwrite("Language", new MvxLanguageConverter());
        }

        protected override Microsoft.Extensions.Logging.ILoggerProvider CreateLogProvider()
        {
            return new SerilogLoggerProvider();
        }

        protected override Microsoft.Extensions.Logging.ILoggerFactory CreateLogFactory()
        {
            // The global Serilog logger is set before the factory is returned, because a
            // SerilogLoggerFactory built without a logger writes to that static Log.Logger. Debug
            // is the lowest level it keeps.
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Debug()
                .CreateLogger();
            return new SerilogLoggerFactory();
        }
    }
}
