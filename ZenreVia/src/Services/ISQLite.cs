/*
 * Supplies blocking and awaitable SQLite connections and the database file path.
 */
using SQLite;

namespace ZenreVia.Services
{
    public interface ISQLite
    {
        SQLiteConnection GetConnection(); // 同步
        SQLiteAsyncConnection GetAsyncConnection(); // 异步
        string GetDatabasePath();
    }
}
