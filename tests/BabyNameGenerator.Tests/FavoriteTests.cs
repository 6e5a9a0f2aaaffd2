/*
 * Exercises the ranking and favourites view models together on a main screen opened by
 * TestSetup.LaunchMain. Changes made through one view model are polled for in the other, because
 * favourites are stored and passed on asynchronously. The first test checks the ranking's
 * numbering and order, and that a row's favourite command adds and then removes a favourite. The
 * second favours three names, applies the four sort types through the sort popup, and deletes one
 * favourite, waiting for its ranking row to turn white again.
 */
using BabyNameGenerator.Core.ViewModels;
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using MvvmCross;
using Xunit;

namespace BabyNameGenerator.Tests;

public class FavoriteTests
{
    [Fact]
    public async Task RankingListsNamesByRatingPerGenderAndFavoursARow()
    {
        var app = await TestSetup.LaunchMain();
        var ranking = app.Open<RankingViewModel>();
        var favorites = app.Open<FavoriteViewModel>();
        // Both lists are null until loading finishes, so the test waits for both before reading
        // them.
        await TestSetup.Until(() => ranking.Names != null && favorites.Favorites != null);

        var rows = ranking.Names.Cast<RankingModel>().ToList();
        // Index supplies the number and separator, for example "2. " before Gabriel. The rows
        // alternate girl and boy in rating order.
        Assert.Equal(["1. Jade", "2. Gabriel", "3. Louise", "4. Louis", "5. Ambre", "6. Raphael", "7. Alice", "8. Arthur"],
            rows.Select(x => x.Index + x.Name));

        // The second row's favourite command turns its colour red and, later, adds Gabriel to the
        // favourites list.
        rows[1].FavoriteCommand.Execute();
        await TestSetup.Until(() => rows[1].FavoriteColor == System.Drawing.Color.Red);
        await TestSetup.Until(() => favorites.Favorites.Any(x => x.Name == "Gabriel"));

        // Favoured again from the row, it is removed.
        rows[1].FavoriteCommand.Execute();
        await TestSetup.Until(() => !rows[1].IsFavorite && favorites.Favorites.Count == 0);

        // SetData("male") narrows the rows to the boys and keeps their rating order.
        ranking.SetData("male");
        Assert.Equal(["Gabriel", "Louis", "Raphael", "Arthur"], ranking.Names.Select(x => x.Name));
    }

    [Fact]
    public async Task FavouritesAreSortedByThePopupAndRemoved()
    {
        var app = await TestSetup.LaunchMain();
        var ranking = app.Open<RankingViewModel>();
        var favorites = app.Open<FavoriteViewModel>();
        await TestSetup.Until(() => ranking.Names != null && favorites.Favorites != null);
        // Names are favoured one at a time, waiting for each, so their favourites are created in
        // the order Louise, Gabriel, Jade, which the date sorts below reflect.
        foreach (var name in new[] { "Louise", "Gabriel", "Jade" })
        {
            ranking.Names.Cast<RankingModel>().Single(x => x.Name == name).FavoriteCommand.Execute();
            await TestSetup.Until(() => favorites.Favorites.Any(x => x.Name == name));
        }

        foreach (var (sort, order) in new (SortType, string[])[]
                 {
                     (SortType.NameAsc, ["Gabriel", "Jade", "Louise"]),
                     (SortType.NameDesc, ["Louise", "Jade", "Gabriel"]),
                     (SortType.DateAsc, ["Louise", "Gabriel", "Jade"]),
                     (SortType.DateDesc, ["Jade", "Gabriel", "Louise"]),
                 })
        {
            favorites.ShowSortOptions();
            // Selecting the option whose Value is the sort's integer and confirming must both save
            // the sort type in SettingsService and reorder the list.
            app.Popups.Options.ForEach(x => x.IsSelected = x.Value == (int)sort);
            app.Popups.Confirm();
            Assert.Equal(sort, SettingsService.SelectedSortType);
            Assert.Equal(order, favorites.Favorites.Select(x => x.Name));
        }

        string deleted = null;
        // The event carries the deleted name. The assertion right after Execute shows it is raised
        // synchronously.
        favorites.DeletedFavoriteEvent += (_, name) => deleted = name;
        var stored = Mvx.IoCProvider.Resolve<IFavoriteRepository>();
        // Under DateDesc, the last sort applied, index 1 is Gabriel.
        favorites.Favorites[1].DeleteCommand.Execute();
        Assert.Equal("Gabriel", deleted);
        Assert.Equal(["Jade", "Louise"], favorites.Favorites.Select(x => x.Name));
        // The removal ends by telling the ranking rows.
        await TestSetup.Until(async () => (await stored.GetAll()).Count == 2
            && ranking.Names.Cast<RankingModel>().Single(x => x.Name == "Gabriel").FavoriteColor == System.Drawing.Color.White);
    }
}
