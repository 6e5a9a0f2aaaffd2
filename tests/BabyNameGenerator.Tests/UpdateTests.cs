/*
 * Runs the launcher's update path through TestSetup.Launch. The first test stores an outdated
 * version and an unvalidated ad-free flag. It then checks that launch counts a run, raises the
 * version to the required one, validates the purchase with ads turned back on, and reloads the
 * names. The second checks that launch goes on to the country screen when no country is stored.
 * Offline, a popup holds the launch until the network returns.
 */
using BabyNameGenerator.Core;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Service;
using MvvmCross;
using Xunit;

namespace BabyNameGenerator.Tests;

public class UpdateTests
{
    [Fact]
    public async Task LaunchReloadsOldNamesValidatesThePurchaseAndOpensMain()
    {
        SettingsService.IsPrivacyConfirmed = true;
        SettingsService.SelectedCountry = "FR";
        SettingsService.Version = 1;
        SettingsService.IsPurchaseValidated = false;
        SettingsService.IsDisabledAds = true;
        // Read before launch, so the check below holds whatever earlier tests left in the count.
        var runs = SettingsService.AppRunCount;

        var app = await TestSetup.Launch();

        Assert.IsType<MainViewModel>(app.Current);
        Assert.Equal(runs + 1, SettingsService.AppRunCount);
        Assert.Equal(Constants.REQUIRED_VERSION, SettingsService.Version);
        Assert.True(SettingsService.IsPurchaseValidated);
        Assert.False(SettingsService.IsDisabledAds);
        Assert.True(SettingsService.HasTags);
        Assert.Equal(8, (await Mvx.IoCProvider.Resolve<INameRepository>().GetAll()).Count);
    }

    [Fact]
    public async Task LaunchGoesOnToPrivacyOrCountryAndWaitsForANetwork()
    {
        SettingsService.IsPrivacyConfirmed = true;
        SettingsService.SelectedCountry = string.Empty;
        Assert.IsType<SelectCountryViewModel>((await TestSetup.Launch()).Current);

        SettingsService.IsPrivacyConfirmed = false;
        var app = await TestSetup.Launch(connected: false);
        // Launch does not wait when offline, so the test polls for the popup that the update work
        // shows.
        await TestSetup.Until(() => app.Popups.Popups.Count == 1);
        Assert.Equal("No network connection", app.Popups.Popups[0]);

        // Still offline, Continue asks again; once connected it goes on.
        app.Popups.Confirm();
        Assert.Equal(2, app.Popups.Popups.Count);
        app.Helper.IsConnected = true;
        app.Popups.Confirm();
        await TestSetup.Until(() => app.Current is PrivacyViewModel);
    }
}
