using Android.App;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using BabyNameGenerator.Core;
using BabyNameGenerator.Droid;
using BabyNameGenerator.Droid.Views;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using MvvmCross;
using Plugin.Connectivity;
using Xunit;

namespace BabyNameGenerator.Tests;

/// <summary>
/// The app as the Droid Setup joins it, with its own platform services.
/// </summary>
public class DroidTests
{
    [Fact]
    public async Task UpdateActivityKeepsTheDatabaseInTheFilesFolder_AsksForANetworkInADialog_ThenOpensPrivacy()
    {
        var files = Directory.CreateTempSubdirectory().FullName;
        Environment.SetEnvironmentVariable("BABYNAMES_FILES_DIR", files);
        CrossConnectivity.Current.IsConnected = false;
        SettingsService.IsPrivacyConfirmed = false;
        SettingsService.SelectedCountry = "FR";
        SettingsService.Version = 0;
        AlertDialog.Showing.Clear();

        await StartApplication();
        AndroidSystem.Launch(typeof(UpdateActivity));

        await TestSetup.Until(() => AlertDialog.Showing.Count == 1);
        var dialog = AlertDialog.Showing[0];
        Assert.Equal(("No network connection", "Continue"), (dialog.Title, dialog.GetButton((int)DialogButtonType.Positive).Text));
        Assert.True(File.Exists(Path.Combine(files, "baby_names.sqlite")));

        CrossConnectivity.Current.IsConnected = true;
        dialog.GetButton((int)DialogButtonType.Positive).PerformClick();
        await TestSetup.Until(() => AndroidSystem.Top is PrivacyActivity);
        Assert.Empty(AlertDialog.Showing);
    }

    [Fact]
    public async Task SplashOpensPrivacyWhichRefusesToContinueUnticked_ShowsThePolicyInTheBrowser_AndGoesOnTicked()
    {
        Environment.SetEnvironmentVariable("BABYNAMES_FILES_DIR", Directory.CreateTempSubdirectory().FullName);
        SettingsService.IsPrivacyConfirmed = false;
        Toast.Showing.Clear();

        await StartApplication();
        AndroidSystem.Launch(typeof(SplashScreen));
        await TestSetup.Until(() => AndroidSystem.Top is PrivacyActivity);
        var privacy = AndroidSystem.Top;
        var views = Views(privacy.FindViewById<View>(Android.Resource.Id.Content)).ToList();
        views.OfType<Button>().Single(b => b.Text == "Continue").PerformClick();
        await TestSetup.Until(() => Toast.Showing.Count == 1);
        Assert.Equal("Approve the privacy policy to continue", Toast.Showing[0]);
        Assert.False(SettingsService.IsPrivacyConfirmed);

        views.OfType<TextView>().Single(t => t.Text == "Privacy policy").PerformClick();
        await TestSetup.Until(() => AndroidSystem.Top is BrowserActivity);
        Assert.Equal(Constants.PRIVACY_POLICY_URL, AndroidSystem.Top.FindViewById<WebView>(Resource.Id.webView).Url);
        AndroidSystem.Back();
        Assert.Same(privacy, AndroidSystem.Top);

        views.OfType<CheckBox>().Single().PerformClick();
        views.OfType<Button>().Single(b => b.Text == "Continue").PerformClick();
        await TestSetup.Until(() => AndroidSystem.Top is SelectCountryActivity);
        Assert.True(SettingsService.IsPrivacyConfirmed);
    }

    [Fact]
    public async Task SelectCountryFindsTheCountryBySearch_AndContinueLoadsItsNames()
    {
        Environment.SetEnvironmentVariable("BABYNAMES_FILES_DIR", Directory.CreateTempSubdirectory().FullName);
        CrossConnectivity.Current.IsConnected = true;
        SettingsService.IsPrivacyConfirmed = true;
        SettingsService.SelectedCountry = "";
        SettingsService.Version = 0;
        await StartApplication();
        AndroidSystem.Launch(typeof(UpdateActivity));
        await TestSetup.Until(() => AndroidSystem.Top is SelectCountryActivity);
        var select = AndroidSystem.Top;

        var list = select.FindViewById<ViewGroup>(Resource.Id.recyclerView);
        Assert.Equal(30, list.Children.Count);
        ((SearchView)select.OptionsMenu.FindItem(Resource.Id.action_search).ActionView).SetQuery("fra", false);
        await TestSetup.Until(() => list.Children.Count == 1);
        var france = Assert.IsType<TextView>(list.Children[0]);
        Assert.Equal("France", france.Text);
        france.PerformClick();
        Views(select.FindViewById<View>(Android.Resource.Id.Content)).OfType<Button>().Single(b => b.Text == "Continue").PerformClick();

        await TestSetup.Until(() => SettingsService.Version == Constants.REQUIRED_VERSION);
        Assert.Equal("FR", SettingsService.SelectedCountry);
        var names = Mvx.IoCProvider.Resolve<IDatabaseService>().Connection.Table<NameEntity>();
        Assert.True(await names.CountAsync() > 0);
    }

    /// <summary>
    /// Starts the application and, as the launcher's tap comes later on a device, waits for the
    /// tables that App.Initialize creates without being awaited.
    /// </summary>
    private static async Task StartApplication()
    {
        AndroidSystem.Start<MainApplication>();
        var database = Mvx.IoCProvider.Resolve<IDatabaseService>();
        await TestSetup.Until(async () => (await database.Connection.GetTableInfoAsync("Ratings")).Count > 0);
    }

    private static IEnumerable<View> Views(View view)
        => new[] { view }.Concat((view as ViewGroup)?.Children.SelectMany(Views) ?? []);
}
