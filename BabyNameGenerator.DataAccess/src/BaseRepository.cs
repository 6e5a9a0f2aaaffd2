/*
 * Holds the shared SQLite async connection that each repository subclass receives through its
 * constructor and queries.
 */
using BabyNameGenerator.Model;
using SQLite;
using System.Linq.Expressions;

namespace BabyNameGenerator.DataAccess;

public class BaseRepository
{
    protected SQLiteAsyncConnection Connection { get; set; }

    public BaseRepository(SQLiteAsyncConnection connection) => Connection = connection;
}
