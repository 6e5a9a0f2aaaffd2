/*
 * Drives the Android app through its activities, fragments and views. Each test starts
 * MainApplication, launches an activity, finds views by walking the view tree, clicks them, and
 * waits with TestSetup.Until for the screen, the settings or the SQLite tables to reach the
 * expected state. The helpers chain together: LaunchConsented points the files folder at a new
 * temp directory, sets consent, country and stored version, starts the app, inserts the given
 * favourites and launches UpdateActivity; MainPage then waits for MainActivity, and Page waits for
 * the pager to hold the wanted fragment. SettingsService, connectivity, billing and the Toast,
 * Snackbar and AlertDialog records are static and outlive a test, so tests set or clear the parts
 * they depend on first.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Chip;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.Snackbar;
using MvvmCross.DroidX.Material;
using BabyNameGenerator.Core;
using BabyNameGenerator.Droid;
using BabyNameGenerator.Droid.Views;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using MvvmCross;
using Plugin.Connectivity;
using Plugin.InAppBilling;
using Xunit;

namespace BabyNameGenerator.Tests;

/// <summary>
/// The app as the Droid Setup joins it, with its own platform services.
/// </summary>
public class DroidTests
{
    /// <summary>
    /// With no network, no consent and Version 0, UpdateActivity is expected to create the database
    /// file in the BABYNAMES_FILES_DIR folder before the user answers the dialog. Once the network
    /// is back, the dialog's Continue leads to the privacy screen.
    /// </summary>
    [Fact]
    public async Task UpdateActivityKeepsTheDatabaseInTheFilesFolder_AsksForANetworkInADialog_ThenOpensPrivacy()
    {
        var files = Directory.CreateTempSubdirectory().FullName;
        // Points the app's files folder at a new empty directory, so the file check below cannot
        // pass on a database left behind by an earlier test.
        Environment.SetEnvironmentVariable("BABYNAMES_FILES_DIR", files);
        CrossConnectivity.Current.IsConnected = false;
        SettingsService.IsPrivacyConfirmed = false;
        SettingsService.SelectedCountry = "FR";
        // Version is reset to 0; the country test shows that a finished load stores
        // Constants.REQUIRED_VERSION here.
        SettingsService.Version = 0;
        // Shown dialogs are kept in a static list, so it is cleared before this test counts them.
        AlertDialog.Showing.Clear();

        await StartApplication();
        AndroidSystem.Launch(typeof(UpdateActivity));

        // The check for connectivity happens asynchronously, so the dialog is polled for rather
        // than read straight after the launch.
        await TestSetup.Until(() => AlertDialog.Showing.Count == 1);
        var dialog = AlertDialog.Showing[0];
        Assert.Equal(("No network connection", "Continue"), (dialog.Title, dialog.GetButton((int)DialogButtonType.Positive).Text));
        Assert.True(File.Exists(Path.Combine(files, "baby_names.sqlite")));

        // Connectivity is turned on before Continue is pressed, so the app should go on rather
        // than ask again. Assert.Empty then confirms the dialog was dismissed.
        CrossConnectivity.Current.IsConnected = true;
        dialog.GetButton((int)DialogButtonType.Positive).PerformClick();
        await TestSetup.Until(() => AndroidSystem.Top is PrivacyActivity);
        Assert.Empty(AlertDialog.Showing);
    }

    /// <summary>
    /// While the consent box is unticked, Continue must only show a toast. The policy link opens
    /// BrowserActivity on PRIVACY_POLICY_URL, and Back returns to the same privacy activity. With
    /// the box ticked, consent is stored and country selection opens.
    /// </summary>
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
        // The views are collected once and reused for the later clicks. That works only because
        // the privacy activity instance survives the trip to the browser, which Assert.Same
        // checks.
        var views = Views(privacy.FindViewById<View>(Android.Resource.Id.Content)).ToList();
        views.OfType<Button>().Single(b => b.Text == "Continue").PerformClick();
        await TestSetup.Until(() => Toast.Showing.Count == 1);
        Assert.Equal("Approve the privacy policy to continue", Toast.Showing[0]);
        Assert.False(SettingsService.IsPrivacyConfirmed);

        views.OfType<TextView>().Single(t => t.Text == "Privacy policy").PerformClick();
        await TestSetup.Until(() => AndroidSystem.Top is BrowserActivity);
        Assert.Equal(Constants.PRIVACY_POLICY_URL, AndroidSystem.Top.FindViewById<WebView>(Resource.Id.webView).Url);
        AndroidSystem.Back();
        // Assert.Same rather than a type check: Back must resume the existing privacy activity,
        // not create a new one.
        Assert.Same(privacy, AndroidSystem.Top);

        views.OfType<CheckBox>().Single().PerformClick();
        views.OfType<Button>().Single(b => b.Text == "Continue").PerformClick();
        await TestSetup.Until(() => AndroidSystem.Top is SelectCountryActivity);
        Assert.True(SettingsService.IsPrivacyConfirmed);
    }

    [Fact]
    public async Task SelectCountryFindsTheCountryBySearch_AndContinueLoadsItsNames()
    {
        // No country is stored, so the flow is expected to reach country selection before any
        // names are loaded.
        await LaunchConsented("");
        await TestSetup.Until(() => AndroidSystem.Top is SelectCountryActivity);
        var select = AndroidSystem.Top;

        var list = select.FindViewById<ViewGroup>(Resource.Id.recyclerView);
        // All 30 countries are rows before searching. The query "fra" must narrow them to the
        // single France row.
        Assert.Equal(30, list.Children.Count);
        ((SearchView)select.OptionsMenu.FindItem(Resource.Id.action_search).ActionView).SetQuery("fra", false);
        await TestSetup.Until(() => list.Children.Count == 1);
        var france = Assert.IsType<TextView>(list.Children[0]);
        Assert.Equal("France", france.Text);
        france.PerformClick();
        Views(select.FindViewById<View>(Android.Resource.Id.Content)).OfType<Button>().Single(b => b.Text == "Continue").PerformClick();

        // Count == 1 requires the earlier screens to be finished, leaving MainActivity alone on
        // the stack. The settings must then hold FR and the required version, and the names table
        // must have rows.
        await TestSetup.Until(() => AndroidSystem.Top is MainActivity && AndroidSystem.Activities.Count == 1);
        Assert.Equal(("FR", Constants.REQUIRED_VERSION), (SettingsService.SelectedCountry, SettingsService.Version));
        var names = Mvx.IoCProvider.Resolve<IDatabaseService>().Connection.Table<NameEntity>();
        Assert.True(await names.CountAsync() > 0);
    }

    /// <summary>
    /// Ads are enabled and the last interstitial was five minutes ago. Like and Dislike must store
    /// rates 1 and -1, Back must return the disliked card, and the favourite button must store that
    /// name, set its rate to 0, turn red and show a toast.
    /// </summary>
    [Fact]
    public async Task GeneratorRatesTheLikedAndDislikedCards_GoesBack_AndStoresTheFavourite_AfterTheAdThatIsNotThere()
    {
        Toast.Showing.Clear();
        (SettingsService.IsDisabledAds, SettingsService.LastInterstitialDisplayDate) = (false, DateTime.UtcNow.AddMinutes(-5));
        var generator = await MainPage<GeneratorFragment>();
        var cards = generator.View.FindViewById<ViewGroup>(Resource.Id.cardStackView);
        var buttons = Views(generator.View).OfType<Button>().ToList();
        // The update screen is destroyed after the main screen resumed; an interstitial still
        // shows over the main screen.
        var adActivity = typeof(Droid.Common.BaseAdManager).GetField("currentActivity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        // The field is private, so it is read by reflection. If it is renamed, GetField returns
        // null and this line throws rather than silently passing.
        Assert.Same(AndroidSystem.Top, adActivity.GetValue(MainApplication.InterstitialAdManager));
        await TestSetup.Until(() => Top(cards) != null);
        var connection = Mvx.IoCProvider.Resolve<IDatabaseService>().Connection;
        var names = await connection.Table<NameEntity>().ToListAsync();
        // Finds a name's stored rate. Each name must occur exactly once in the names table, and
        // null means no rate row exists for it yet.
        async Task<long?> Rate(string name) => (await connection.Table<RateEntity>().ToListAsync()).SingleOrDefault(r => r.NameId == names.Single(n => n.Name == name).Id)?.Value;

        var liked = Top(cards);
        buttons.Single(b => b.Text == "Like").PerformClick();
        var disliked = Top(cards);
        // Like moves the stack on, so the next top card must be a different name, and the two
        // rates below belong to different names.
        Assert.NotEqual(liked, disliked);
        buttons.Single(b => b.Text == "Dislike").PerformClick();
        // Ratings.Count == 2 expects the view model to keep both ratings in memory as well as in
        // the table.
        await TestSetup.Until(async () => await Rate(liked) == 1 && await Rate(disliked) == -1 && generator.ViewModel.Ratings.Count == 2);

        // The card that comes back looks itself up among the favourites off the UI thread; the
        // favourite button's colour shows when that is done.
        var favourite = Views(generator.View).OfType<FloatingActionButton>().Single();
        // This colour is neither white nor the favourite red, so the wait below can only end once
        // the returned card's lookup has recoloured the button.
        favourite.SetColorFilter(Android.Graphics.Color.ParseColor("#123456"));
        buttons.Single(b => b.Text == "Back").PerformClick();
        // Back puts the disliked card on top at once; only the recolouring follows asynchronously.
        Assert.Equal(disliked, Top(cards));
        await TestSetup.Until(() => favourite.ColorFilter?.ToArgb() == Android.Graphics.Color.White.ToArgb());
        favourite.PerformClick();
        // After favouring, the card's rate must be 0 and the button the red 204, 0, 0. The stored
        // favourite then carries the disliked card's name.
        await TestSetup.Until(async () => await Rate(disliked) == 0 && favourite.ColorFilter?.ToArgb() == System.Drawing.Color.FromArgb(204, 0, 0).ToArgb());
        Assert.Equal(disliked, (await connection.Table<FavoriteEntity>().FirstAsync()).Name);
        Assert.Contains("Added to favourites", Toast.Showing);
    }

    /// <summary>
    /// With every tag ticked, the stack shows three cards. Leaving only Rare ticked and dismissing
    /// the sheet must save just Rare and leave the two rare names as the cards.
    /// </summary>
    [Fact]
    public async Task TagsSettingsSaveTheTickedTagsWhenClosed_AndTheCardsKeepOnlyTheirNames()
    {
        // The collection expression fills the selection with every NameType value.
        SettingsService.SelectedTags = [.. Enum.GetValues<NameType>()];
        var generator = await MainPage<GeneratorFragment>();
        var cards = generator.View.FindViewById<ViewGroup>(Resource.Id.cardStackView);
        await TestSetup.Until(() => cards.Children.Count == 3);

        Views(generator.View).OfType<Button>().Single(b => b.Text == "Tags").PerformClick();
        await TestSetup.Until(() => MvxBottomSheetDialogFragment.Showing.Count == 1);
        var sheet = MvxBottomSheetDialogFragment.Showing[0];
        var boxes = Views(sheet.View).OfType<CheckBox>().ToList();
        Assert.All(boxes, box => Assert.True(box.Checked));
        // Each click toggles a box, so every box except Rare ends unticked. Nothing is saved until
        // the sheet is dismissed below.
        boxes.Where(box => box.Text != "Rare").ToList().ForEach(box => box.PerformClick());
        sheet.Dismiss();

        Assert.Equal([NameType.Rare], SettingsService.SelectedTags);
        await TestSetup.Until(() => cards.Children.Count == 2);
        // Order() sorts the names, so the check does not depend on the order in which the cards
        // are dealt.
        Assert.Equal(["Ambre", "Raphael"], cards.Children.Select(card => card.FindViewById<TextView>(Resource.Id.nameText).Text).Order());
    }

    /// <summary>
    /// The ranking must interleave the best-rated girl and boy names, each gender ordered by Rate
    /// descending and then by name. The Boy chip must leave only the boys, in that same order.
    /// </summary>
    [Fact]
    public async Task RankingAlternatesTheBestRatedGirlsAndBoys_AndTheBoyChipKeepsTheBoys()
    {
        var ranking = await MainPage<RankingFragment>();
        var list = ranking.View.FindViewById<ViewGroup>(Resource.Id.recyclerView);
        await TestSetup.Until(() => list.Children.Count > 0);
        var names = await Mvx.IoCProvider.Resolve<IDatabaseService>().Connection.Table<NameEntity>().ToListAsync();
        string[] Best(Gender gender) => names.Where(n => n.Gender == gender).OrderByDescending(n => n.Rate).ThenBy(n => n.Name).Select(n => n.Name).ToArray();
        string[] Shown() => list.Children.OfType<TextView>().Select(t => t.Text).ToArray();
        // Zip pairs girl i with boy i and SelectMany flattens the pairs: girls [A, B] and boys [C,
        // D] give A, C, B, D. Zip stops at the shorter list, so unequal gender counts would make
        // this equality fail.
        Assert.Equal(Best(Gender.Female).Zip(Best(Gender.Male), (girl, boy) => new[] { girl, boy }).SelectMany(pair => pair), Shown());

        Views(ranking.View).OfType<Chip>().Single(c => c.Text == "Boy").PerformClick();
        await TestSetup.Until(() => Shown().Length == Best(Gender.Male).Length);
        Assert.Equal(Best(Gender.Male), Shown());
    }

    [Fact]
    public async Task FavoritesSortByTheMenu_AndDeleteRemovesTheStoredFavorite_UntilTheSnackbarUndoesIt()
    {
        Snackbar.Showing.Clear();
        // Anna is dated yesterday and Zoe today. The assertions below go through the name and
        // gender sorts only.
        var favorites = await MainPage<FavoriteFragment>(new FavoriteEntity { Name = "Anna", Country = "FR", NameId = Guid.NewGuid(), Date = DateTime.Today.AddDays(-1) },
            new FavoriteEntity { Name = "Zoe", Country = "FR", NameId = Guid.NewGuid(), Date = DateTime.Today });
        var list = favorites.View.FindViewById<ViewGroup>(Resource.Id.recyclerView);
        string[] Shown() => list.Children.Select(row => Views(row).OfType<TextView>().First().Text).ToArray();
        await TestSetup.Until(() => list.Children.Count == 2);

        var main = AndroidSystem.Top;
        // The menu choice is made by calling OnMenuItemSelected directly with the item taken from
        // the options menu. Each resulting order is checked at once, without waiting.
        main.OnMenuItemSelected(0, main.OptionsMenu.FindItem(Resource.Id.sortNameZA));
        Assert.Equal(["Zoe", "Anna"], Shown());
        main.OnMenuItemSelected(0, main.OptionsMenu.FindItem(Resource.Id.sortGenderFM));
        Assert.Equal(["Anna", "Zoe"], Shown());
        main.OnMenuItemSelected(0, main.OptionsMenu.FindItem(Resource.Id.sortGenderMF));
        Assert.Equal(["Zoe", "Anna"], Shown());
        main.OnMenuItemSelected(0, main.OptionsMenu.FindItem(Resource.Id.sortNameAZ));
        Assert.Equal(["Anna", "Zoe"], Shown());

        // Delete removes the row from the list at once, but the stored row goes asynchronously, so
        // the table count is polled.
        Views(list.Children[0]).OfType<Button>().Single(b => b.Text == "Delete").PerformClick();
        Assert.Equal(["Zoe"], Shown());
        var stored = Mvx.IoCProvider.Resolve<IDatabaseService>().Connection.Table<FavoriteEntity>();
        await TestSetup.Until(async () => await stored.CountAsync() == 1);
        Assert.Equal("Zoe", (await stored.FirstAsync()).Name);

        await TestSetup.Until(() => Snackbar.Showing.Count == 1);
        var snackbar = Snackbar.Showing[0];
        Assert.Equal(("Name removed: Anna", "Undo"), (snackbar.Text, snackbar.ActionText));
        // Calls the snackbar's action as a tap on Undo would. The favourite must come back both in
        // the list, in name order, and in the table.
        snackbar.Action(null);
        await TestSetup.Until(async () => Shown().SequenceEqual(["Anna", "Zoe"]) && await stored.CountAsync() == 2);
    }

    /// <summary>
    /// Copy must put the top card's name on the clipboard and show a toast. After two likes the top
    /// card has changed, and Reload must deal from the first card again. The favourites row's Copy
    /// does the same for its name.
    /// </summary>
    [Fact]
    public async Task GeneratorAndFavouriteRowsCopyTheName_AndReloadDealsTheCardsFromTheFirstAgain()
    {
        Toast.Showing.Clear();
        var generator = await MainPage<GeneratorFragment>(new FavoriteEntity { Name = "Anna", Country = "FR", NameId = Guid.NewGuid(), Date = DateTime.Today });
        var cards = generator.View.FindViewById<ViewGroup>(Resource.Id.cardStackView);
        var buttons = Views(generator.View).OfType<Button>().ToList();
        // Reads the clip back from the system clipboard service; gives null while nothing has been
        // copied.
        string Copied() => ((ClipboardManager)AndroidSystem.Top.GetSystemService(Context.ClipboardService)).PrimaryClip?.Text;
        await TestSetup.Until(() => Top(cards) != null);

        var first = Top(cards);
        buttons.Single(b => b.Text == "Copy").PerformClick();
        await TestSetup.Until(() => Toast.Showing.LastOrDefault() == $"The name '{first}' has been copied to the clipboard");
        Assert.Equal(first, Copied());
        buttons.Single(b => b.Text == "Like").PerformClick();
        buttons.Single(b => b.Text == "Like").PerformClick();
        Assert.NotEqual(first, Top(cards));
        buttons.Single(b => b.Text == "Reload").PerformClick();
        await TestSetup.Until(() => Top(cards) == first);

        // Page finds the favourites fragment in the same pager; its single row is the favourite
        // inserted at launch.
        var list = (await Page<FavoriteFragment>()).View.FindViewById<ViewGroup>(Resource.Id.recyclerView);
        await TestSetup.Until(() => list.Children.Count == 1);
        Views(list.Children[0]).OfType<Button>().Single(b => b.Text == "Copy").PerformClick();
        await TestSetup.Until(() => Toast.Showing.LastOrDefault() == "The name 'Anna' has been copied to the clipboard");
        Assert.Equal("Anna", Copied());
    }

    /// <summary>
    /// Information opens an alert with the app name and a version line. Country opens
    /// SelectCountryActivity, whose button reads Save here rather than Continue.
    /// </summary>
    [Fact]
    public async Task SettingsShowTheVersion_AndOpenTheCountryChoiceToSave()
    {
        AlertDialog.Showing.Clear();
        var settings = await MainPage<SettingsFragment>();
        var buttons = Views(settings.View).OfType<Button>().ToList();

        buttons.Single(b => b.Text == "Information").PerformClick();
        // No wait follows the click, so the alert is expected to be shown synchronously.
        Assert.Equal("Baby Name Generator", AlertDialog.Showing.Single().Title);
        Assert.Contains("Version: ", AlertDialog.Showing.Single().Message);

        buttons.Single(b => b.Text == "Country").PerformClick();
        await TestSetup.Until(() => AndroidSystem.Top is SelectCountryActivity);
        Assert.Contains(Views(AndroidSystem.Top.FindViewById<View>(Android.Resource.Id.Content)), v => v is Button { Text: "Save" });
    }

    /// <summary>
    /// Restore purchase, with a store that reports remove_ads bought, must disable ads and rebuild
    /// MainActivity as a new instance with four pages. The new instance shares the old view model
    /// and is left as the only activity.
    /// </summary>
    [Fact]
    public async Task SettingsRestoreABoughtPurchase_AndMakeTheMainScreenAgainWithItsViewModelAndTabs()
    {
        (SettingsService.IsDisabledAds, SettingsService.RefundedOrders) = (false, []);
        var settings = await MainPage<SettingsFragment>();
        var main = AndroidSystem.Top;
        var store = CrossInAppBilling.Current;
        // The billing plugin's static Current is swapped for PaidBilling and restored in finally,
        // so a failed wait does not leave later tests with a paid store.
        CrossInAppBilling.Current = new PaidBilling();
        try
        {
            Views(settings.View).OfType<Button>().Single(b => b.Text == "Restore purchase").PerformClick();
            // The pattern variable names the new activity; it must differ from the old one and
            // have all four pager pages.
            await TestSetup.Until(() => AndroidSystem.Top is MainActivity again && again != main
                && again.FindViewById<ViewPager>(Resource.Id.viewpager).Pages.Count == 4);
        }
        finally
        {
            CrossInAppBilling.Current = store;
        }
        Assert.True(SettingsService.IsDisabledAds);
        Assert.False(Constants.SHOW_SETTINGS);
        Assert.Same(((MainActivity)main).ViewModel, ((MainActivity)AndroidSystem.Top).ViewModel);
        Assert.Equal([AndroidSystem.Top], AndroidSystem.Activities);
        // SettingsService is static, so ads are turned back on here rather than carrying the
        // restored purchase into later tests.
        SettingsService.IsDisabledAds = false;
    }

    /// <summary>
    /// Starts with consent and France's names stored, and the favourites given, as the update
    /// screen does on a later start; returns the main screen's page of the type.
    /// </summary>
    private static async Task<T> MainPage<T>(params FavoriteEntity[] favorites) where T : AndroidX.Fragment.App.Fragment
    {
        // FR makes the update screen load France's names, so the main screen opens without country
        // selection.
        await LaunchConsented("FR", favorites);
        await TestSetup.Until(() => AndroidSystem.Top is MainActivity);
        return await Page<T>();
    }

    /// <summary>
    /// The main screen's page of the type, once its pager holds it.
    /// </summary>
    private static async Task<T> Page<T>() where T : AndroidX.Fragment.App.Fragment
    {
        var pager = AndroidSystem.Top.FindViewById<ViewPager>(Resource.Id.viewpager);
        // The pager creates its fragments after the activity starts, so the wait comes first.
        // Single then throws if there are zero or several pages of the type.
        await TestSetup.Until(() => pager.Pages.OfType<T>().Any());
        return pager.Pages.OfType<T>().Single();
    }

    /// <summary>
    /// The name on the generator's top card, if a card is shown.
    /// </summary>
    private static string Top(ViewGroup cards) => cards.Children.FirstOrDefault()?.FindViewById<TextView>(Resource.Id.nameText).Text;

    /// <summary>
    /// Launches the update screen with consent given, the country stored (none: it is chosen
    /// next) and the favourites given, on an empty files folder and online.
    /// </summary>
    private static async Task LaunchConsented(string country, params FavoriteEntity[] favorites)
    {
        // Every launch gets a new empty files folder, so no database or favourites from an earlier
        // test are reused.
        Environment.SetEnvironmentVariable("BABYNAMES_FILES_DIR", Directory.CreateTempSubdirectory().FullName);
        CrossConnectivity.Current.IsConnected = true;
        (SettingsService.IsPrivacyConfirmed, SettingsService.SelectedCountry, SettingsService.Version) = (true, country, 0);
        await StartApplication();
        // Favourites are inserted after the tables exist but before UpdateActivity starts, so the
        // screens see them on their first load. An empty array inserts nothing.
        await Mvx.IoCProvider.Resolve<IDatabaseService>().Connection.InsertAllAsync(favorites);
        AndroidSystem.Launch(typeof(UpdateActivity));
    }

    /// <summary>
    /// Starts the application and, as the launcher's tap comes later on a device, waits for the
    /// tables that App.Initialize creates without being awaited.
    /// </summary>
    private static async Task StartApplication()
    {
        // IDatabaseService is resolved right after the start, so the application's setup must have
        // registered it by then.
        AndroidSystem.Start<MainApplication>();
        var database = Mvx.IoCProvider.Resolve<IDatabaseService>();
        // GetTableInfoAsync returns no columns for a table that does not exist yet, so Count > 0
        // means the Ratings table has been created.
        await TestSetup.Until(async () => (await database.Connection.GetTableInfoAsync("Ratings")).Count > 0);
    }

    /// <summary>
    /// Yields the view and then, depth first, every descendant. For example, a layout holding a
    /// button and a text view gives layout, button, text; a view that is not a ViewGroup yields
    /// only itself.
    /// </summary>
    private static IEnumerable<View> Views(View view)
        => new[] { view }.Concat((view as ViewGroup)?.Children.SelectMany(Views) ?? []);
}

/// <summary>
/// A store where the remove-ads product is bought; only the test that restores a purchase uses it.
/// </summary>
public class PaidBilling : IInAppBilling
{
    /// <summary>
    /// Connecting always succeeds, so a restore goes on to query purchases.
    /// </summary>
    public Task<bool> ConnectAsync(bool enablePendingPurchases = true) => Task.FromResult(true);
    public Task DisconnectAsync() => Task.CompletedTask;
    /// <summary>
    /// The purchase history is the same single purchase as the current purchases.
    /// </summary>
    public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesHistoryAsync(ItemType itemType) => GetPurchasesAsync(itemType);
    /// <summary>
    /// One purchased remove_ads order is returned for any item type; this is what the restore must
    /// find to disable ads.
    /// </summary>
    public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType)
        => Task.FromResult<IEnumerable<InAppBillingPurchase>>([new() { Id = "order", ProductId = "remove_ads", State = PurchaseState.Purchased }]);
    /// <summary>
    /// Buying and finalising throw NotSupportedException, so a restore that tried either would fail
    /// the test.
    /// </summary>
    public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null, string obfuscatedProfileId = null, string subOfferToken = null) => throw new NotSupportedException();
    public Task<IEnumerable<(string Id, bool Success)>> FinalizePurchaseAsync(params string[] transactionIdentifier) => throw new NotSupportedException();
}
