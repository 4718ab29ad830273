/*
 * Platform hook giving sync and async SQLite connections, the database path, and database
 * creation.
 */
using SQLite;

namespace ZenreVia.Services
{
    public interface ISQLite
    {
        SQLiteConnection GetConnection();
        SQLiteAsyncConnection GetAsyncConnection();
        string GetDatabasePath();
        void NewDatabase();
    }
}
