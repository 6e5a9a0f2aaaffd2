/*
 * Drives the generator view model on a main screen opened by TestSetup.LaunchMain, where eight
 * names are dealt as cards. The commands raise events (rate, swipe, back, show ad) that a view
 * would act on, so the tests count those events and read the toasts recorded in app.Popups.
 * LastInterstitialDisplayDate is set first because it decides whether an ad holds an action: a
 * date just now lets actions run at once, while one five minutes ago holds the copy until
 * ContinueCommand runs. The last test narrows the cards through the saved tags and a gender
 * filter.
 */
using Acr.UserDialogs;
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using MvvmCross;
using Xunit;

namespace BabyNameGenerator.Tests;

public class GeneratorTests
{
    [Fact]
    public async Task CardsAreRatedFavouredCopiedBroughtBackAndReloaded()
    {
        // An interstitial was just shown, so no ad holds the actions.
        SettingsService.LastInterstitialDisplayDate = DateTime.UtcNow;
        var app = await TestSetup.LaunchMain();
        var generator = app.Open<GeneratorViewModel>();
        var favorites = app.Open<FavoriteViewModel>();
        // All eight stored names are dealt. The favourites must be loaded too, because favouring
        // is checked through that list.
        await TestSetup.Until(() => generator.Results.Count == 8 && favorites.Favorites != null);

        // The deal starts with a boy and then a girl. The full set is compared sorted, so only
        // these first two positions are fixed.
        Assert.Equal([Gender.Male, Gender.Female], generator.Results.Take(2).Select(x => x.Gender));
        Assert.Equal(["Alice", "Ambre", "Arthur", "Gabriel", "Jade", "Louis", "Louise", "Raphael"], generator.Results.Select(x => x.Name).Order());

        var rates = new List<int>();
        var swipes = 0;
        var backs = 0;
        generator.SetRateEvent += (_, value) => rates.Add(value);
        generator.SwipeEvent += (_, _) => swipes++;
        generator.BackEvent += (_, _) => backs++;
        // OnCardAppeared(1) makes the second result current; Result and the commands below act on
        // it.
        generator.OnCardAppeared(1);
        var card = generator.Result;

        // Like and Dislike raise SetRateEvent with 1 and -1 and one swipe each. Result stays the
        // same card, as the favourite and copy below show.
        generator.LikeCommand.Execute();
        generator.DislikeCommand.Execute();
        Assert.Equal([1, -1], rates);
        Assert.Equal(2, swipes);

        // Favouring stores the card, adds it to the favourites list and raises a third rate event
        // with 1.
        generator.FavoriteCommand.Execute();
        var stored = Mvx.IoCProvider.Resolve<IFavoriteRepository>();
        await TestSetup.Until(async () => await stored.Get(card.Entity.Id) != null);
        await TestSetup.Until(() => favorites.Favorites.Any(x => x.Name == card.Name) && rates.Count == 3);
        Assert.Equal(1, rates[2]);
        Assert.Contains("Added to favourites", app.Popups.Toasts);

        generator.CopyCommand.Execute();
        Assert.Equal($"The name '{card.Name}' has been copied to the clipboard", app.Popups.Toasts.Last());

        // BackCommand raises BackEvent once.
        generator.BackCommand.Execute(true);
        Assert.Equal(1, backs);

        generator.ReloadCommand.Execute();
        // Reload makes the first result current again.
        Assert.Same(generator.Results[0], generator.Result);

        await generator.ShowTagSettingsCommand.ExecuteAsync();
        Assert.IsType<TagsSettingsViewModel>(app.Current);
    }

    [Fact]
    public async Task AnAdHoldsTheActionUntilItCloses()
    {
        // The last interstitial was five minutes ago, so an ad is due and the first action is
        // held.
        SettingsService.LastInterstitialDisplayDate = DateTime.UtcNow.AddMinutes(-5);
        var app = await TestSetup.LaunchMain();
        var generator = app.Open<GeneratorViewModel>();
        await TestSetup.Until(() => generator.Results.Count == 8);
        generator.OnCardAppeared(0);
        var ads = 0;
        generator.ShowAdEvent += (_, _) => ads++;
        // Casting to UserDialogs exposes LoadingTitle, so the test can see the loading dialog
        // shown while the ad loads and cleared once the action goes on.
        var loader = (UserDialogs)UserDialogs.Instance;

        generator.CopyCommand.Execute();
        Assert.Equal(1, ads);
        Assert.Equal("Loading ad", loader.LoadingTitle);
        // No copy toast yet: the action is held until the ad closes.
        Assert.DoesNotContain(app.Popups.Toasts, x => x.StartsWith("The name"));

        // The interstitial's close hands on to ContinueCommand.
        generator.ContinueCommand.Execute();
        Assert.Equal($"The name '{generator.Result.Name}' has been copied to the clipboard", app.Popups.Toasts.Last());
        Assert.Null(loader.LoadingTitle);

        // Without ads the action runs at once.
        SettingsService.IsDisabledAds = true;
        // Back runs without raising ShowAdEvent. The flag is reset straight after because
        // SettingsService is static.
        generator.BackCommand.Execute(true);
        SettingsService.IsDisabledAds = false;
        Assert.Equal(1, ads);
    }

    [Fact]
    public async Task SavedTagsAndGenderNarrowTheCards()
    {
        var app = await TestSetup.LaunchMain();
        var generator = app.Open<GeneratorViewModel>();
        await TestSetup.Until(() => generator.Results.Count == 8);

        // The command navigates to the tag settings, and Open returns that view model. Every tag
        // starts ticked.
        await generator.ShowTagSettingsCommand.ExecuteAsync();
        var tags = app.Open<TagsSettingsViewModel>();
        Assert.True(tags.IsPopularChecked && tags.IsOutdatedChecked);
        tags.IsPopularChecked = tags.IsModernChecked = tags.IsTraditionalChecked = tags.IsForeignChecked = tags.IsOutdatedChecked = false;
        // OnViewDestroy saves the ticked tags, here only Rare, and the generator redeals to the
        // two rare names.
        tags.OnViewDestroy();

        Assert.Equal([NameType.Rare], SettingsService.SelectedTags);
        await TestSetup.Until(() => generator.Results.Count == 2);
        Assert.Equal(["Ambre", "Raphael"], generator.Results.Select(x => x.Name).Order());

        generator.OnCardAppeared(1);
        // FilterData("female") returns the number of matching cards, 1 of the two, and makes Ambre
        // current.
        Assert.Equal(1, generator.FilterData("female"));
        Assert.Equal("Ambre", generator.Result.Name);

        // Nothing ticked keeps every tag rather than leaving no names.
        tags.ViewCreated();
        tags.IsRareChecked = false;
        tags.OnViewDestroy();
        // Six tags, one for each tag box above, so an empty choice is stored as all of them and
        // all eight names return.
        Assert.Equal(6, SettingsService.SelectedTags.Count);
        await TestSetup.Until(() => generator.Results.Count == 8);
    }
}
