/*
 * Stores and reads favorites in the SQLite FavoriteEntity table, reporting each write as a bool
 * that is true when the affected row count is nonzero.
 */
using BabyNameGenerator.Model;
using SQLite;
using System.Linq.Expressions;

namespace BabyNameGenerator.DataAccess;

public class FavoriteRepository : BaseRepository, IFavoriteRepository
{
    public FavoriteRepository(SQLiteAsyncConnection connection) : base(connection)
    { }

    /// <summary>
    /// Matches on NameId rather than the primary key and yields null when no favorite has that
    /// name.
    /// </summary>
    public async Task<FavoriteEntity> Get(Guid nameId)
    {
        return await Connection.Table<FavoriteEntity>().FirstOrDefaultAsync(x => x.NameId == nameId);
    }

    public async Task<List<FavoriteEntity>> GetAll()
    {
        return await Connection.Table<FavoriteEntity>().ToListAsync();
    }

    public async Task<bool> Add(FavoriteEntity favorite)
    {
        return await Connection.InsertAsync(favorite) != 0;
    }

    public async Task<bool> Add(List<FavoriteEntity> favorites)
    {
        // The true argument runs the whole batch in one transaction.
        return await Connection.InsertAllAsync(favorites, true) != 0;
    }

    public async Task<bool> Delete(Guid id)
    {
        return await Connection.DeleteAsync<FavoriteEntity>(id) != 0;
    }
}
