// Stands in for SQLite.Net-PCL (SQLite.Net.Async.SQLiteAsyncConnection, SQLite.Net.Attributes): the members the app's
// data layer calls, handed on to sqlite-net's SQLiteAsyncConnection, which the app's ISQLite hands out. sqlite-net
// reads only its own attributes, so CreateTableAsync makes a new table itself, with the keys these attributes mark.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SQLite.Net.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class AutoIncrementAttribute : Attribute
    {
    }
}

namespace SQLite.Net
{
    public class CreateTablesResult
    {
        public Dictionary<Type, global::SQLite.CreateTableResult> Results { get; } = new Dictionary<Type, global::SQLite.CreateTableResult>();
    }
}

namespace SQLite.Net.Async
{
    public class SQLiteAsyncConnection
    {
        readonly global::SQLite.SQLiteAsyncConnection connection;

        SQLiteAsyncConnection(global::SQLite.SQLiteAsyncConnection connection)
        {
            this.connection = connection;
        }

        public static implicit operator SQLiteAsyncConnection(global::SQLite.SQLiteAsyncConnection connection)
        {
            return connection == null ? null : new SQLiteAsyncConnection(connection);
        }

        public async Task<CreateTablesResult> CreateTableAsync<T>() where T : new()
        {
            var map = await connection.GetMappingAsync<T>();
            var exists = (await connection.GetTableInfoAsync(map.TableName)).Count > 0;
            if (!exists)
            {
                var columns = map.Columns.Select(c => global::SQLite.Orm.SqlDecl(c, connection.StoreDateTimeAsTicks, connection.StoreTimeSpanAsTicks)
                    + (Attribute.IsDefined(c.PropertyInfo, typeof(global::SQLite.Net.Attributes.PrimaryKeyAttribute)) ? " primary key" : "")
                    + (Attribute.IsDefined(c.PropertyInfo, typeof(global::SQLite.Net.Attributes.AutoIncrementAttribute)) ? " autoincrement" : ""));
                await connection.ExecuteAsync("create table \"" + map.TableName + "\" (" + string.Join(", ", columns) + ")");
            }
            // sqlite-net adds the columns that a table made earlier lacks, and the indexes.
            var result = await connection.CreateTableAsync<T>();
            var results = new CreateTablesResult();
            results.Results[typeof(T)] = exists ? result : global::SQLite.CreateTableResult.Created;
            return results;
        }

        public Task<int> ExecuteAsync(string query, params object[] args)
        {
            return connection.ExecuteAsync(query, args);
        }

        public Task<T> ExecuteScalarAsync<T>(string query, params object[] args)
        {
            return connection.ExecuteScalarAsync<T>(query, args);
        }

        public Task<int> InsertAsync(object item)
        {
            return connection.InsertAsync(item);
        }

        public Task<List<T>> QueryAsync<T>(string query, params object[] args) where T : new()
        {
            return connection.QueryAsync<T>(query, args);
        }

        public global::SQLite.AsyncTableQuery<T> Table<T>() where T : new()
        {
            return connection.Table<T>();
        }
    }
}
