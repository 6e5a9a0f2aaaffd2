/*
 * Drives the settings screen of an app started by TestSetup.LaunchMain, with FR stored as the
 * country, and checks each command against what the recording test services and the stored
 * settings show afterwards. Store, mail and about are read from the helper and popup recorders,
 * and the privacy policy from the view model navigated to last. Removing ads and restoring end in
 * toasts with nothing unlocked and no restart. A country change goes through the country screen
 * and back to main with that country's names loaded.
 */
using Acr.UserDialogs;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using MvvmCross;
using Xunit;

namespace BabyNameGenerator.Tests;

public class SettingsTests
{
    [Fact]
    public async Task SettingsOpenTheStoreMailAboutAndPrivacyPolicy()
    {
        var app = await TestSetup.LaunchMain();
        var settings = app.Open<SettingsViewModel>();

        settings.RateAppCommand.Execute();
        settings.ContactCommand.Execute();
        // ShowMarket records "market" and SendMail records only the address, so the list holds
        // both in the order the two commands ran.
        Assert.Equal(["market", "support@mobileapp.example"], app.Helper.Opened);

        settings.AboutCommand.Execute();
        Assert.Equal("Baby Name Generator", app.Popups.Popups.Last());

        await settings.PrivacyPolicyCommand.ExecuteAsync();
        var browser = Assert.IsType<BrowserViewModel>(app.Current);
        Assert.Equal(Core.Constants.PRIVACY_POLICY_URL, browser.Url);
    }

    [Fact]
    public async Task RemoveAdsAndRestoreAnswerUnpaid()
    {
        var app = await TestSetup.LaunchMain();
        var settings = app.Open<SettingsViewModel>();
        var restarts = 0;
        settings.RestartAppEvent += (_, _) => restarts++;

        await settings.RemoveAdsCommand.ExecuteAsync();
        // The recorder keeps every toast from the launch on, so Last picks the one this command
        // added.
        Assert.Equal("Billing is unavailable", app.Popups.Toasts.Last());

        await settings.RestorePurchaseCommand.ExecuteAsync();
        Assert.Equal("Purchase could not be restored", app.Popups.Toasts.Last());
        Assert.False(SettingsService.IsDisabledAds);
        Assert.Equal(0, restarts);
        Assert.Null(((UserDialogs)UserDialogs.Instance).LoadingTitle);
    }

    [Fact]
    public async Task ChangingCountryLoadsItsNames()
    {
        var app = await TestSetup.LaunchMain();
        var settings = app.Open<SettingsViewModel>();
        Assert.Equal("ic_flag_fr", settings.FlagIcon);

        await settings.NationalityCommand.ExecuteAsync();
        var country = app.Open<SelectCountryViewModel>();
        Assert.Equal("Save", country.ButtonText);
        Assert.Equal("FR", country.Countries.Single(x => x.IsSelected).LanguageCode);

        // The search must narrow the list to exactly one country, which Assert.Single both checks
        // and passes to the select command.
        country.Search("germ");
        country.SelectCountryCommand.Execute(Assert.Single(country.Countries));
        await country.ContinueCommand.ExecuteAsync();

        Assert.IsType<MainViewModel>(app.Current);
        Assert.Equal("DE", SettingsService.SelectedCountry);
        var names = await Mvx.IoCProvider.Resolve<INameRepository>().GetAll();
        Assert.Equal(DataLoader.GetData("DE").Female.Select(x => x.Name).Order(),
            names.Where(x => x.Gender == Gender.Female).Select(x => x.Name).Order());
        // The count covers names of every gender, while the comparison above checks only the
        // female ones.
        Assert.Equal(8, names.Count);
    }
}
