/*
 * Exposes an asynchronous SQLite connection through a single read-only property.
 */
using SQLite;

namespace BabyNameGenerator.Service
{
    public interface IDatabaseService
    {
        SQLiteAsyncConnection Connection { get; }
    }
}
