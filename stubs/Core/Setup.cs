// Stand-in for MvvmCross's setup sequence (MvvmCross is not served here): a fresh IoC container,
// logging, messenger and navigation, the platform's first-chance registrations, then the
// application's Initialize and its registered start.
using Microsoft.Extensions.Logging;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace MvvmCross.Core
{
    public abstract class MvxSetup
    {
        public IMvxApplication Application { get; private set; }

        public virtual void Initialize()
        {
            // Each call puts a new container in place and drops every earlier registration, where
            // MvvmCross runs its setup only once per process.
            var ioc = new MvxIoCProvider();
            Mvx.IoCProvider = ioc;
            var logFactory = CreateLogFactory();
            var logProvider = CreateLogProvider();
            if (logProvider != null)
                logFactory.AddProvider(logProvider);
            ioc.RegisterSingleton(logFactory);
            ioc.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            ioc.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService(CreateViewPresenter()));
            InitializeFirstChance(ioc);
            Application = CreateApp();
            ioc.RegisterSingleton(Application);
            Application.Initialize();
            InitializeLastChance(ioc);
        }

        protected abstract IMvxApplication CreateApp();

        protected virtual IMvxViewPresenter CreateViewPresenter() => null;

        protected virtual void InitializeFirstChance(IMvxIoCProvider iocProvider) { }

        protected virtual void InitializeLastChance(IMvxIoCProvider iocProvider) { }

        protected virtual ILoggerProvider CreateLogProvider() => null;

        protected virtual ILoggerFactory CreateLogFactory() => new LoggerFactory();
    }

    public abstract class MvxSetup<TApplication> : MvxSetup where TApplication : class, IMvxApplication, new()
    {
        protected override IMvxApplication CreateApp() => new TApplication();
    }
}
