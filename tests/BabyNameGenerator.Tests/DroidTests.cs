using Android.App;
using Android.Content;
using BabyNameGenerator.Core;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.Droid;
using BabyNameGenerator.Service;
using MvvmCross;
using MvvmCross.Navigation;
using Plugin.Connectivity;
using Plugin.CurrentActivity;
using Xunit;

namespace BabyNameGenerator.Tests;

/// <summary>
/// The app as the Droid Setup joins it, with its own platform services.
/// </summary>
public class DroidTests
{
    [Fact]
    public async Task DroidStartKeepsItsDatabaseInTheFilesFolderAndAsksForANetworkInADialog()
    {
        var files = Directory.CreateTempSubdirectory().FullName;
        Environment.SetEnvironmentVariable("BABYNAMES_FILES_DIR", files);
        CrossCurrentActivity.Current.Activity = new Activity();
        CrossConnectivity.Current.IsConnected = false;
        SettingsService.IsPrivacyConfirmed = false;
        SettingsService.SelectedCountry = "FR";
        SettingsService.Version = 0;
        AlertDialog.Showing.Clear();

        new Setup().Initialize();
        var shown = new List<object>();
        var navigation = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
        navigation.DidNavigate += (_, e) => { lock (shown) shown.Add(e.ViewModel); };
        await navigation.Navigate<UpdateViewModel>();
        ((UpdateViewModel)shown[0]).StartUpdate();

        await TestSetup.Until(() => AlertDialog.Showing.Count == 1);
        var dialog = AlertDialog.Showing[0];
        Assert.Equal(("No network connection", "Continue"), (dialog.Title, dialog.GetButton((int)DialogButtonType.Positive).Text));
        Assert.True(File.Exists(Path.Combine(files, "baby_names.sqlite")));

        CrossConnectivity.Current.IsConnected = true;
        dialog.GetButton((int)DialogButtonType.Positive).PerformClick();
        await TestSetup.Until(() => { lock (shown) return shown.Last() is PrivacyViewModel; });
        Assert.Empty(AlertDialog.Showing);
    }
}
