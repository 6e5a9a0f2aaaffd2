using BabyNameGenerator.Core;
using BabyNameGenerator.Core.Services;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using MvvmCross;
using MvvmCross.Core;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using SQLite;
using Xunit;

// Mvx.IoCProvider and the settings are process-wide, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BabyNameGenerator.Tests;

/// <summary>
/// Runs the app's setup with Core's App and registers, in place of the Android services that the
/// Droid Setup registers, plain ones that record what the screens ask for.
/// </summary>
public class TestSetup : MvxSetup<App>
{
    public readonly TestPopupService Popups = new();
    public readonly TestDatabaseService Database = new();
    public readonly TestHelperService Helper = new();
    public readonly List<IMvxViewModel> Shown = new();

    public IMvxViewModel Current { get { lock (Shown) return Shown.Last(); } }

    /// <summary>
    /// Runs the setup and, unless told not to, the app start that the launcher's splash screen runs.
    /// </summary>
    public static async Task<TestSetup> Start(bool appStart = true)
    {
        var setup = new TestSetup();
        setup.Initialize();
        // App.Initialize creates the tables without being awaited; a start that never creates them
        // fails here instead of hanging.
        await Until(async () => (await setup.Database.Connection.GetTableInfoAsync("Ratings")).Count > 0);
        Mvx.IoCProvider.Resolve<IMvxNavigationService>().DidNavigate += (_, e) => { lock (setup.Shown) setup.Shown.Add(e.ViewModel); };
        if (appStart)
            await Mvx.IoCProvider.Resolve<IMvxAppStart>().StartAsync();
        return setup;
    }

    /// <summary>
    /// Starts as the launcher's UpdateActivity does once no app update or ad holds it: it opens
    /// UpdateViewModel and runs StartUpdate, which moves on to the next screen once connected.
    /// </summary>
    public static async Task<TestSetup> Launch(bool connected = true)
    {
        var app = await Start(appStart: false);
        app.Helper.IsConnected = connected;
        await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<UpdateViewModel>();
        ((UpdateViewModel)app.Current).StartUpdate();
        if (connected)
            await Until(() => app.Current is not UpdateViewModel);
        return app;
    }

    /// <summary>
    /// Launches with consent and a country stored, so FR's names are loaded, then creates the main
    /// view and its tabs as MainActivity and its fragments do.
    /// </summary>
    public static async Task<TestSetup> LaunchMain()
    {
        SettingsService.IsPrivacyConfirmed = true;
        SettingsService.SelectedCountry = "FR";
        SettingsService.Version = 0;
        SettingsService.SelectedTags = [.. Enum.GetValues<NameType>()];
        var app = await Launch();
        var main = Assert.IsType<MainViewModel>(app.Current);
        main.ViewCreated();
        await main.ShowInitialViewModelsCommand.ExecuteAsync();
        return app;
    }

    /// <summary>
    /// The last shown view model of the type, with its view created.
    /// </summary>
    public T Open<T>() where T : BaseViewModel
    {
        T viewModel;
        lock (Shown) viewModel = Shown.OfType<T>().Last();
        viewModel.ViewCreated();
        return viewModel;
    }

    public static Task Until(Func<bool> done) => Until(() => Task.FromResult(done()));

    /// <summary>
    /// Waits for work that the app starts without awaiting; fails after about 5 s.
    /// </summary>
    public static async Task Until(Func<Task<bool>> done)
    {
        for (var wait = 0; !await done(); wait++)
        {
            Assert.True(wait < 500, "the app did not get there in time");
            await Task.Delay(10);
        }
    }

    protected override void InitializeFirstChance(IMvxIoCProvider iocProvider)
    {
        iocProvider.RegisterSingleton<IDatabaseService>(Database);
        iocProvider.RegisterSingleton<IPopupService>(Popups);
        iocProvider.RegisterSingleton<IHelperService>(Helper);
        iocProvider.RegisterSingleton<ILoaderService>(new TestLoaderService());
        iocProvider.RegisterSingleton<IFirebaseAnalyticsService>(new TestAnalyticsService());
    }
}

public class TestDatabaseService : IDatabaseService
{
    public SQLiteAsyncConnection Connection { get; } =
        new(Path.Combine(Path.GetTempPath(), $"baby-{Guid.NewGuid()}.sqlite"), storeDateTimeAsTicks: true);
}

public class TestPopupService : IPopupService
{
    public readonly List<string> Toasts = new();
    public readonly List<string> Popups = new();
    public List<RadioModel> Options;
    /// <summary>
    /// The first button, or Save, of the last popup.
    /// </summary>
    public Action Confirm;

    public void ShowPopup(string title, string content, string firstButtonText, Action firstButtonAction,
        string secondButtonText = null, Action secondButtonAction = null, bool isCancelable = true)
    {
        Popups.Add(title);
        Confirm = firstButtonAction;
    }
    public void ShowToast(string message, bool isLongToastLength = false) => Toasts.Add(message);
    public void ShowSnackBar(object view, string message, int lengthIndefinite, string actionText = "", Action action = null) => Toasts.Add(message);
    public void ShowCheckBoxPopup(string title, List<CheckBoxModel> items, Action actionSave, Action actionCancel) => Popups.Add(title);
    public void ShowRadioGroupPopup(string title, List<RadioModel> items, Action actionSave, Action actionCancel)
    {
        Popups.Add(title);
        (Options, Confirm) = (items, actionSave);
    }
}

public class TestHelperService : IHelperService
{
    public string VersionName => "1.0";
    public bool IsConnected { get; set; } = true;
    public readonly List<string> Opened = new();
    public void ShowMarket() => Opened.Add("market");
    public void SendMail(string email, string subject) => Opened.Add(email);
    public bool CopyText(string text) => true;
}

public class TestLoaderService : ILoaderService
{
    public EventHandler CancelEvent { get; set; }
    public void ShowLoader(string text, bool isCancellable = false) { }
    public void HideLoader() { }
}

public class TestAnalyticsService : IFirebaseAnalyticsService
{
    public void LogEvent(string eventId) { }
    public void LogEvent(string eventId, string paramName, string value) { }
    public void LogEvent(string eventId, IDictionary<string, string> parameters) { }
    public void LogError(string message) { }
}
