/*
 * Wraps one SQLite async connection for the app's local store: user preferences, cached resources
 * per bag entry, and course books. The constructor stores the connection and itself in static
 * fields, so Current and every instance share whichever was constructed last, and Current is null
 * before the first construction. InitDbAsync, and InitOtherDbAsync for SysConfig, must run before
 * the table methods are used. Course books are read back flat, as distinct course groups, or per
 * group, with GetUser_Student_BagGroupAsync feeding GetBagListForGroupAsync.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Common;
using ZenreVia.Data;
using ZenreVia.Model;
using ZenreVia.Helpers;
using ZenreVia.Views;
using ZenreVia.Library;
using ZXing.Mobile;
using System.Net.Http;
using Plugin.Connectivity;
using ZenreVia.Controls;
using Newtonsoft.Json;
using System.Threading.Tasks;
using SQLite.Net.Async;
using System.Linq;

namespace ZenreVia.Data
{
    public class DataAccessLayer
    {
        static SQLiteAsyncConnection _database;
        static DataAccessLayer _current;
        public static DataAccessLayer Current
        {
            get
            {
                return _current;
            }
        }

        /// <summary>
        /// With no connection given, one is obtained from the platform's ISQLite service registered
        /// with DependencyService.
        /// </summary>
        public DataAccessLayer(SQLiteAsyncConnection db = null)
        {
            if (db == null)
                db = DependencyService.Get<ISQLite>().GetAsyncConnection();

            _database = db;

            _current = this;
        }

        public async Task InitDbAsync()
        {
            await _database.CreateTableAsync<UserPreferences>();

            await _database.CreateTableAsync<View_Resource_Ext>();

            await _database.CreateTableAsync<Course_Book_Ext>();
        }

        // 建立辅助数据表
        public async Task InitOtherDbAsync()
        {
            // Creates SysConfig only when sqlite_master has no table of that name; if the check
            // itself fails, it reports false and creation is attempted.
            var exists = await TabbleIsExist("SysConfig");
            if (!exists)
                await _database.CreateTableAsync<SysConfig>();

        }

        public Task<UserPreferences> GetUserPreferencesAsync()
        {
            // Returns the first stored row, or null when the table is empty; since
            // SetUserPreferencesAsync clears the table before each insert, that row is the latest
            // saved.
            return _database.Table<UserPreferences>().FirstOrDefaultAsync();
        }

        public async Task SetUserPreferencesAsync(UserPreferences prefs)
        {
            var localPrefs = await GetUserPreferencesAsync();
            try
            {
                // Every existing row is deleted before the insert, so afterwards the table holds
                // only the passed preferences; exceptions from either step are caught and not
                // passed on.
                await DeleteUserPreferencesAsync();
                await _database.InsertAsync(prefs);
            }
            catch (Exception)
            {
            }
        }

        public async Task DeleteUserPreferencesAsync()
        {
            var sp = "delete from UserPreferences";
            await _database.ExecuteAsync(sp);
        }

        public Task<List<View_Resource_Ext>> GetView_ResourceAsync(int id = 0)
        {
            // Reads the resources cached for one bag entry; 0 is the default filter value when no
            // id is given.
            var sp = $"select * from View_Resource_Ext where BagTocId = {id}" ;
            return _database.QueryAsync<View_Resource_Ext>(sp); 
        }

        /// <summary>
        /// Copies each listed field of the resource into a new View_Resource_Ext tagged with
        /// BagTocId = id, inserts it and returns that copy; DurationTime is not among the copied
        /// fields.
        /// </summary>
        public async Task<View_Resource_Ext> InsertView_ResourceAsync(View_Resource res, int id)
        {
            View_Resource_Ext res_Ext = new View_Resource_Ext();
            res_Ext.BagTocId = id;
            res_Ext.AppraisalResult = res.AppraisalResult;
            res_Ext.CourseId = res.CourseId;
            res_Ext.CreateDate = res.CreateDate;
            res_Ext.Description = res.Description;
            res_Ext.HeadTitle = res.HeadTitle;
            res_Ext.IsAudit = res.IsAudit;
            res_Ext.KeyWord = res.KeyWord;
            res_Ext.MediaFile = res.MediaFile;
            res_Ext.MediaFile_water = res.MediaFile_water;
            res_Ext.CourseName = res.CourseName;
            res_Ext.Name = res.Name;
            res_Ext.Rating = res.Rating;
            res_Ext.ReCount = res.ReCount;
            res_Ext.ResourceId = res.ResourceId;
            res_Ext.SchoolParagraphId = res.SchoolParagraphId;
            res_Ext.SchoolParagraphName = res.SchoolParagraphName;
            res_Ext.TocId = res.TocId;
            res_Ext.QuestionCount = res.QuestionCount;
            res_Ext.TocPath = res.TocPath;
            res_Ext.TocTitle = res.TocTitle;
            res_Ext.UserId = res.UserId;
            res_Ext.VisitCount = res.VisitCount;
            res_Ext.water_status = res.water_status;
            res_Ext.MediaFile_water_Low = res.MediaFile_water_Low;
            await _database.InsertAsync(res_Ext);
            return res_Ext;
        }

        public async Task DeleteView_ResourceAsync(long id = 0)
        {
            // Removes only the cached resources whose BagTocId matches, leaving rows for other
            // entries in place.
            var sp = $"delete from View_Resource_Ext where BagTocId = {id}";
            await _database.ExecuteAsync(sp);
        }

        public Task<List<Course_Book_Ext>> GetUser_Student_BagAsync()
        {
            var sp = $"select * from Course_Book_Ext order by TocIndex";
            return _database.QueryAsync<Course_Book_Ext>(sp);
        }

        public async Task<Course_Book_Ext> InsertUser_Student_BagAsync(Course_Book res)
        {
            Course_Book_Ext bag_Ext = new Course_Book_Ext();
            // A newly stored book always starts at page 1, with the current local time as its last
            // update.
            bag_Ext.CurrentPage = 1;
            bag_Ext.LastUpdateTime = DateTime.Now;

            bag_Ext.CourseName = res.CourseName;
            bag_Ext.TocPath = res.TocPath;
            bag_Ext.TocIndex = res.TocIndex;
            bag_Ext.Price = res.Price;
            bag_Ext.ShopId = res.ShopId;
            bag_Ext.BuyId = res.BuyId;
            bag_Ext.BagId = res.BagId;
            bag_Ext.CourseId = res.CourseId;
            bag_Ext.SchoolParagraphId = res.SchoolParagraphId;
            bag_Ext.SchoolParagraphName = res.SchoolParagraphName;
            bag_Ext.TocId = res.TocId;
            bag_Ext.TocTitle = res.TocTitle;
            await _database.InsertAsync(bag_Ext);
            return bag_Ext;
        }

        public async Task DeleteUser_Student_BagAsync()
        {
            // Clears every course book row at once.
            var sp = "delete from Course_Book_Ext";
            await _database.ExecuteAsync(sp);
        }

        public Task<List<BagGroup>> GetUser_Student_BagGroupAsync()
        {
            // Each distinct combination of the four columns becomes one BagGroup with only those
            // properties filled; its list of books stays empty and GroupName unset.
            var sp = $"select DISTINCT CourseId,SchoolParagraphId,SchoolParagraphName,CourseName from Course_Book_Ext order by SchoolParagraphId,CourseId";
            return _database.QueryAsync<BagGroup>(sp); 
        }

        public async Task<IEnumerable<Course_Book_Ext>> GetBagListForGroupAsync(BagGroup group)
        {
            // Group ids are written into the SQL text: SchoolParagraphId 2 and CourseId 5 give
            // "... where SchoolParagraphId=2 and CourseId=5 order by TocIndex".
            string sp = "select * from Course_Book_Ext where SchoolParagraphId=" + group.SchoolParagraphId.ToString() + " and CourseId=" + group.CourseId.ToString() + " order by TocIndex";
            var list = await _database.QueryAsync<Course_Book_Ext>(sp);
            return list.ToList();
        }

        public class RecordCount
        {
            public long Count { get; set; }
        }

        public async Task<bool> TabbleIsExist(string tableName)
        {
            bool result = false;
            // A null or empty name returns false without querying, and any query error also ends
            // in false.
            if (string.IsNullOrEmpty(tableName)) return false;

            try
            {
                var sp = "SELECT count(*) FROM sqlite_master WHERE type='table' AND name=?;";
                //以上语句的返回值是数据库中表的个数，如果存在该 表则返回1，不存在则返回0

                var count = await _database.ExecuteScalarAsync<int>(sp, tableName);
                if (count > 0)
                    result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
