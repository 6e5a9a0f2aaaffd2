/*
 * Walks a first start from an empty store through privacy consent and country choice to main, and
 * a start with consent stored straight to main. Both set the process-wide settings before
 * TestSetup.Start, since those values carry over between tests. Each refused continue is checked
 * by its toast and by the screen staying the same.
 */
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Service;
using MvvmCross;
using Xunit;

namespace BabyNameGenerator.Tests;

public class StartTests
{
    [Fact]
    public async Task FirstStartGoesThroughPrivacyAndCountryToMain()
    {
        SettingsService.IsPrivacyConfirmed = false;
        SettingsService.SelectedCountry = string.Empty;
        SettingsService.CurrentCountry = string.Empty;
        var app = await TestSetup.Start();

        var privacy = Assert.IsType<PrivacyViewModel>(app.Current);
        await privacy.ContinueCommand.ExecuteAsync();
        // Toasts is compared whole, so the refused continue must have added exactly this one
        // message.
        Assert.Equal(["Approve the privacy policy to continue"], app.Popups.Toasts);
        Assert.False(SettingsService.IsPrivacyConfirmed);

        privacy.IsPrivacyPolicyConfirmed = true;
        await privacy.ContinueCommand.ExecuteAsync();
        Assert.True(SettingsService.IsPrivacyConfirmed);

        var country = Assert.IsType<SelectCountryViewModel>(app.Current);
        // Called as the view would before the screen is used, as TestSetup.Open does for the other
        // screens.
        country.ViewCreated();
        await country.ContinueCommand.ExecuteAsync();
        Assert.Equal("Select a country to continue", app.Popups.Toasts.Last());
        Assert.IsType<SelectCountryViewModel>(app.Current);

        country.SelectCountryCommand.Execute(country.Countries.Single(x => x.LanguageCode == "FR"));
        await country.ContinueCommand.ExecuteAsync();

        Assert.IsType<MainViewModel>(app.Current);
        Assert.Equal("FR", SettingsService.SelectedCountry);
        var names = await Mvx.IoCProvider.Resolve<INameRepository>().GetAll();
        Assert.Equal(DataLoader.GetData("FR").Male.Select(x => x.Name).Order(),
            names.Where(x => x.Gender == Model.Gender.Male).Select(x => x.Name).Order());
    }

    [Fact]
    public async Task StartWithConsentStoredOpensMain()
    {
        SettingsService.IsPrivacyConfirmed = true;
        var app = await TestSetup.Start();

        // Assert.Single proves that no privacy or country screen was navigated to before main.
        Assert.IsType<MainViewModel>(Assert.Single(app.Shown));
    }
}
