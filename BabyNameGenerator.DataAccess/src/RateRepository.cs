/*
 * Persists RateEntity rows over the shared SQLite connection, supporting a full clear, single or
 * batched inserts, and updates of existing rows.
 */
using BabyNameGenerator.Model;
using SQLite;

namespace BabyNameGenerator.DataAccess;

public class RateRepository : BaseRepository, IRateRepository
{
    public RateRepository(SQLiteAsyncConnection connection) : base(connection)
    { }

    public async Task<bool> DeleteAll()
    {
        var result = await Connection.DeleteAllAsync<RateEntity>();
        return result >= 0;
    }

    public async Task<bool> Add(RateEntity rating)
    {
        var result = await Connection.InsertAsync(rating);
        return result >= 0;
    }

    public async Task<bool> Add(List<RateEntity> ratings)
    {
        var result = await Connection.InsertAllAsync(ratings, true);
        // The batch runs in one transaction; an empty list inserts nothing and so returns false.
        return result != 0;
    }

    public async Task<bool> Update(RateEntity rating)
    {
        // UpdateAsync matches the row by its primary key, so a rating with no stored row updates
        // zero rows and returns false.
        var result = await Connection.UpdateAsync(rating);
        return result != 0;
    }

    public async Task<List<RateEntity>> GetAll()
    {
        return await Connection.Table<RateEntity>().ToListAsync();
    }
}
