/*
 * Provides SQLite connections to a database file in the app's personal folder. On first use it
 * copies the bundled TwkData raw resource there. Connections open ReadWrite without Create, which
 * relies on GetDatabasePath having ensured the file exists. GetConnection returns null on any
 * failure, while GetAsyncConnection lets exceptions through.
 */
using System;
using System.IO;
using SQLite;
using Xamarin.Forms;
using Android.App;
using Android.Content.Res;

[assembly: Xamarin.Forms.Dependency(typeof(ZenreVia.Droid.Services.SQLite_Android))]
namespace ZenreVia.Droid.Services
{
    public class SQLite_Android : ZenreVia.Services.ISQLite
    {
        public SQLite_Android() { }

        public SQLiteAsyncConnection GetAsyncConnection()
        {
            var dbName = GetDatabasePath();
            return new SQLiteAsyncConnection(dbName, SQLiteOpenFlags.ReadWrite);
        }

        public SQLiteConnection GetConnection()
        {
            try
            {                
                return new SQLiteConnection(GetDatabasePath(), SQLiteOpenFlags.ReadWrite);
            }
            catch(Exception)
            {
                return null;
            }
        }

        public string GetDatabasePath()
        {
            var dbName = "TwkData2.db3";
            var documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var path = Path.Combine(documentsPath, dbName);
            // The resource is copied only when the file is missing; an existing database is never
            // overwritten by the bundled copy.
            if (!File.Exists(path))
            {
                Stream inputStream = Android.App.Application.Context.Resources.OpenRawResource(ZenreVia.Droid.Resource.Raw.TwkData);
                var fStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
                TransferStream(inputStream, fStream);
            }
            return path;
        }

        private void TransferStream(Stream source, Stream destination)
        {
            // Copies in 256-byte chunks. For example, 600 bytes are written as 256, 256 and 88,
            // then a read of 0 ends the loop.
            var size = 256;
            var buffer = new byte[size];
            var length = source.Read(buffer, 0, size);
            while (length > 0)
            {
                destination.Write(buffer, 0, length);
                length = source.Read(buffer, 0, size);
            }
            // Both streams are closed here, so callers must not use them afterwards.
            source.Close();
            destination.Close();
        }
    }
}
