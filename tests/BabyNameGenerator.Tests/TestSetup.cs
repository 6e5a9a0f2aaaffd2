using BabyNameGenerator.Core;
using BabyNameGenerator.Core.Services;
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
    public readonly List<IMvxViewModel> Shown = new();

    public IMvxViewModel Current => Shown.Last();

    public static async Task<TestSetup> Start()
    {
        var setup = new TestSetup();
        setup.Initialize();
        // App.Initialize creates the tables without being awaited; a start that never creates them
        // fails here instead of hanging.
        for (var wait = 0; (await setup.Database.Connection.GetTableInfoAsync("Ratings")).Count == 0; wait++)
        {
            Assert.True(wait < 500, "App.Initialize did not create the tables");
            await Task.Delay(10);
        }
        Mvx.IoCProvider.Resolve<IMvxNavigationService>().DidNavigate += (_, e) => setup.Shown.Add(e.ViewModel);
        await Mvx.IoCProvider.Resolve<IMvxAppStart>().StartAsync();
        return setup;
    }

    protected override void InitializeFirstChance(IMvxIoCProvider iocProvider)
    {
        iocProvider.RegisterSingleton<IDatabaseService>(Database);
        iocProvider.RegisterSingleton<IPopupService>(Popups);
        iocProvider.RegisterSingleton<IHelperService>(new TestHelperService());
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

    public void ShowPopup(string title, string content, string firstButtonText, Action firstButtonAction,
        string secondButtonText = null, Action secondButtonAction = null, bool isCancelable = true) => Popups.Add(title);
    public void ShowToast(string message, bool isLongToastLength = false) => Toasts.Add(message);
    public void ShowSnackBar(object view, string message, int lengthIndefinite, string actionText = "", Action action = null) => Toasts.Add(message);
    public void ShowCheckBoxPopup(string title, List<CheckBoxModel> items, Action actionSave, Action actionCancel) => Popups.Add(title);
    public void ShowRadioGroupPopup(string title, List<RadioModel> items, Action actionSave, Action actionCancel) => Popups.Add(title);
}

public class TestHelperService : IHelperService
{
    public string VersionName => "1.0";
    public bool IsConnected => true;
    public void ShowMarket() { }
    public void SendMail(string email, string subject) { }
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
