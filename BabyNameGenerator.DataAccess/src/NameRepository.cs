/*
 * Implements INameRepository over the shared SQLite connection, letting callers wipe the
 * NameEntity table and refill it in one transactional batch.
 */
using BabyNameGenerator.Model;
using SQLite;

namespace BabyNameGenerator.DataAccess;

public class NameRepository : BaseRepository, INameRepository
{
    public NameRepository(SQLiteAsyncConnection connection) : base(connection)
    { }

    public async Task<bool> DeleteAll()
    {
        var result = await Connection.DeleteAllAsync<NameEntity>();
        // Zero deleted rows, as on an already empty table, still counts as success.
        return result >= 0;
    }

    public async Task<bool> Add(List<NameEntity> names)
    {
        var result = await Connection.InsertAllAsync(names, true);
        return result >= 0;
    }

    public async Task<List<NameEntity>> GetAll()
    {
        return await Connection.Table<NameEntity>().ToListAsync();
    }
}
