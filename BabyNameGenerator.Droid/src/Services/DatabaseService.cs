/*
 * Provides one lazily created async SQLite connection to baby_names.sqlite in the app's files
 * directory, with DateTime values stored as ticks. The first read of Connection opens it, and
 * later reads return the same instance.
 */
using Android.App;
using BabyNameGenerator.Service;
using System.IO;
using SQL = SQLite.SQLiteAsyncConnection;

namespace BabyNameGenerator.Droid.Services
{
    public class DatabaseService : IDatabaseService
    {
        private SQLite.SQLiteAsyncConnection _connection;

        public SQLite.SQLiteAsyncConnection Connection
        {
            get
            {
                if (_connection != null)
                {
                    return _connection;
                }

                _connection = new SQLite.SQLiteAsyncConnection(Path.Combine(Application.Context.FilesDir.AbsolutePath, "baby_names.sqlite"), storeDateTimeAsTicks: true);

                return _connection;
            }
        }
    }
}
