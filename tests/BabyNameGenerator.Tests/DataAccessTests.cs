/*
 * Checks the SQLite repositories against a real database file. Each test gets a new file in the
 * temp folder, with the name, favourite and rate tables created before it runs; the file is closed
 * and deleted afterwards. Names come from DataLoader and ratings from RatingsService, go through
 * NameRepository, FavoriteRepository and RateRepository, and are read back to check counts,
 * fields, updates and deletes. One test checks the bundled data instead: every country the ratings
 * model lists has a name file whose names all have ratings, and a lookup under a Turkish culture
 * still finds its resource.
 */
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Model;
using SQLite;
using Xunit;

namespace BabyNameGenerator.Tests;

public class DataAccessTests : IAsyncLifetime
{
    /// <summary>
    /// The GUID gives each test instance its own file. xUnit makes a new instance for each test, so
    /// every test starts on an empty database that no other test run shares.
    /// </summary>
    private readonly string _path = Path.Combine(Path.GetTempPath(), $"names-{Guid.NewGuid()}.db3");
    private SQLiteAsyncConnection _connection;

    /// <summary>
    /// Runs before each test, so every repository below gets an open connection with all three
    /// tables already created.
    /// </summary>
    public async Task InitializeAsync()
    {
        _connection = new SQLiteAsyncConnection(_path);
        await _connection.CreateTableAsync<NameEntity>();
        await _connection.CreateTableAsync<FavoriteEntity>();
        await _connection.CreateTableAsync<RateEntity>();
    }

    /// <summary>
    /// The connection is closed before the file is deleted, because SQLite can hold the file open
    /// and File.Delete would then fail on some platforms.
    /// </summary>
    public async Task DisposeAsync()
    {
        await _connection.CloseAsync();
        File.Delete(_path);
    }

    [Fact]
    public async Task CountryNamesWithRatingsAreStoredAndReadBack()
    {
        var data = DataLoader.GetData("DE");
        var ratings = new RatingsService().GetRatings(data.Country);
        // Gender and Rate are set before storing. ratings[x.Id] throws KeyNotFoundException if a
        // name has no rating, which the second test rules out for every country.
        data.Male.ForEach(x => { x.Gender = Gender.Male; x.Rate = ratings[x.Id]; });
        data.Female.ForEach(x => { x.Gender = Gender.Female; x.Rate = ratings[x.Id]; });
        var repository = new NameRepository(_connection);

        // Both genders go in as one list, so the count below expects their sum: for example, 40
        // boys and 40 girls must read back as 80 rows.
        Assert.True(await repository.Add(data.Male.Concat(data.Female).ToList()));

        var stored = await repository.GetAll();
        Assert.Equal(data.Male.Count + data.Female.Count, stored.Count);
        // A positive Rate for at least one name of each gender shows that the ratings set above
        // were stored rather than left at zero.
        Assert.Contains(stored, x => x.Gender == Gender.Male && x.Rate > 0);
        Assert.Contains(stored, x => x.Gender == Gender.Female && x.Rate > 0);
        // DeleteAll reports success with true. GetAll afterwards returns an empty list, not null.
        Assert.True(await repository.DeleteAll());
        Assert.Empty(await repository.GetAll());
    }

    [Fact]
    public void EveryCountryThatRatingsKnowHasItsNameFile()
    {
        var ratings = new RatingsService();
        // Each public property name of RatingsModel is used as a country code, so adding a country
        // to that model makes this test require its name file and a rating for every one of its
        // names.
        foreach (var code in typeof(Model.Common.RatingsModel).GetProperties().Select(p => p.Name))
        {
            var data = DataLoader.GetData(code);
            Assert.NotNull(data);
            var countryRatings = ratings.GetRatings(data.Country);
            Assert.All(data.Male.Concat(data.Female), x => Assert.True(countryRatings.ContainsKey(x.Id)));
        }
        // An unknown code gives null rather than an exception. GetRatings answers a code it does
        // not know, such as lower-case "de", with an empty dictionary.
        Assert.Null(DataLoader.GetData("XX"));
        Assert.Empty(ratings.GetRatings("de"));

        // A Turkish device lowers "I" to a dotless "ı"; the resource name must still match.
        var culture = System.Globalization.CultureInfo.CurrentCulture;
        // The culture is switched only around this one call and restored in finally, so later code
        // on this thread does not inherit tr-TR.
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
        try { Assert.NotNull(DataLoader.GetData("IT")); }
        finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public async Task FavoriteIsAddedListedAndRemoved()
    {
        var name = DataLoader.GetData("FR").Female[0];
        var repository = new FavoriteRepository(_connection);

        // The favourite is built from a loaded name and its country. Get below looks it up by the
        // name's Id, while Delete takes the favourite's own Id.
        Assert.True(await repository.Add(new FavoriteEntity(name, "FR")));

        var favorite = await repository.Get(name.Id);
        Assert.Equal(name.Name, favorite.Name);
        Assert.Single(await repository.GetAll());
        Assert.True(await repository.Delete(favorite.Id));
        Assert.Null(await repository.Get(name.Id));
        // Deleting the same Id a second time returns false instead of throwing, so a caller can
        // tell that nothing was removed.
        Assert.False(await repository.Delete(favorite.Id));
    }

    [Fact]
    public async Task RatingIsStoredUpdatedAndRead()
    {
        var repository = new RateRepository(_connection);
        // A value of 1 is a like. The update below changes it to -1, the dislike value the
        // generator tests also expect.
        var rating = new RateEntity(Guid.NewGuid(), 1);

        Assert.True(await repository.Add(rating));
        rating.Value = -1;
        // Update changes the existing row: Assert.Single below shows there is still one row, now
        // holding -1.
        Assert.True(await repository.Update(rating));

        var stored = Assert.Single(await repository.GetAll());
        Assert.Equal(rating.NameId, stored.NameId);
        Assert.Equal(-1, stored.Value);
        // Adding an empty list returns false, so a true result from Add means at least one row was
        // written.
        Assert.False(await repository.Add(new List<RateEntity>()));
    }
}
