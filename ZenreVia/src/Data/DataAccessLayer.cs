/*
 * Keeps a local SQLite cache for the app: course-book lists in three tables and chat and notice
 * records in four others, all reached through one static async connection. Constructing the class
 * sets that connection and the static Current instance. InitDbAsync should then run so each table
 * exists before any query, and DeleteAllDbAsync clears and drops the tables again. The grouped
 * readers return group objects that are passed back into per-group list queries. The view-table
 * insert helpers first look up a key column and insert only when nothing matches, and one of them
 * falls back to a web request.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using XamControls.Helpers;

namespace ZenreVia.Data
{
    public class DataAccessLayer
    {
        /// <summary>
        /// Shared by every instance: the last constructor call decides which connection all methods
        /// of all instances use.
        /// </summary>
        static SQLiteAsyncConnection _database = null;

        /// <summary>
        /// Set by the constructor, so Current stays null until an instance has been built and
        /// afterwards returns the most recent one.
        /// </summary>
        static DataAccessLayer _current;

        public static DataAccessLayer Current
        {
            get
            {
                return _current;
            }
        }

        /// <summary>
        /// When no connection is passed, the platform ISQLite service from DependencyService
        /// supplies one; a passed connection is used as is. Both statics are overwritten, so
        /// building a second instance redirects Current and every existing instance to the new
        /// connection.
        /// </summary>
        public DataAccessLayer(SQLiteAsyncConnection db = null)
        {
            if (db == null)
            {
                db = DependencyService.Get<Services.ISQLite>().GetAsyncConnection();
            }
            _database = db;
            _current = this;
        }

        /// <summary>
        /// Creates each of the seven tables only when TabbleIsExist reports it missing, so repeated
        /// calls leave existing tables and their rows alone. If any step throws, the message goes
        /// to the debug output and the remaining tables are skipped, and the caller sees no error.
        /// </summary>
        public async Task InitDbAsync()
        {
            try
            {
                bool isTableNotExist = default(bool);
                // TabbleIsExist returns true when the table is present, so the create below runs
                // only when it returns false.
                isTableNotExist = await TabbleIsExist("Course_Book_Ext");
                if (!isTableNotExist)
                {
                    await _database.CreateTableAsync<Course_Book_Ext>();
                }
                isTableNotExist = await TabbleIsExist("Course_BookWk_Ext");
                if (!isTableNotExist)
                {
                    await _database.CreateTableAsync<Course_BookWk_Ext>();
                }
                isTableNotExist = await TabbleIsExist("CourseBookUserExt");
                if (!isTableNotExist)
                {
                    await _database.CreateTableAsync<CourseBookUserExt>();
                }
                isTableNotExist = await TabbleIsExist("View_Chat_UserInGroup");
                if (!isTableNotExist)
                {
                    await _database.CreateTableAsync<View_Chat_UserInGroup>();
                }
                //View_Circle_Inform_UserInGroup
                isTableNotExist = await TabbleIsExist("View_Circle_Inform_UserInGroup");
                if (!isTableNotExist)
                {
                    await _database.CreateTableAsync<View_Circle_Inform_UserInGroup>();
                }
                isTableNotExist = await TabbleIsExist("View_Circle_InformInUser");
                if (!isTableNotExist)
                {
                    await _database.CreateTableAsync<View_Circle_InformInUser>();
                }
                isTableNotExist = await TabbleIsExist("view_Chat_UserInGroup_User");
                if (!isTableNotExist)
                {
                    await _database.CreateTableAsync<view_Chat_UserInGroup_User>();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine($"InitDbAsync {ex.Message}");
                return;
            }
        }

        /// <summary>
        /// Checks each table the same way as InitDbAsync and drops only those found. For the three
        /// View_ tables and view_Chat_UserInGroup_User, rows are deleted first and then the table
        /// is dropped; the course-book tables are dropped directly. An exception ends the sequence
        /// early, leaving later tables in place, and is only logged.
        /// </summary>
        public async Task DeleteAllDbAsync()
        {
            try
            {
                bool isTableNotExist = default(bool);
                isTableNotExist = await TabbleIsExist("Course_Book_Ext");
                if (isTableNotExist)
                {
                    await _database.DropTableAsync<Course_Book_Ext>();
                }
                isTableNotExist = await TabbleIsExist("Course_BookWk_Ext");
                if (isTableNotExist)
                {
                    await _database.DropTableAsync<Course_BookWk_Ext>();
                }
                isTableNotExist = await TabbleIsExist("CourseBookUserExt");
                if (isTableNotExist)
                {
                    await _database.DropTableAsync<CourseBookUserExt>();
                }
                isTableNotExist = await TabbleIsExist("View_Chat_UserInGroup");
                if (isTableNotExist)
                {
                    await DeleteViewChatUserInGroupAsync();
                    await _database.DropTableAsync<View_Chat_UserInGroup>();
                }
                isTableNotExist = await TabbleIsExist("View_Circle_Inform_UserInGroup");
                if (isTableNotExist)
                {
                    await DeleteViewInformUserInGroupAsync();
                    await _database.DropTableAsync<View_Circle_Inform_UserInGroup>();
                }
                isTableNotExist = await TabbleIsExist("View_Circle_InformInUser");
                if (isTableNotExist)
                {
                    await DeleteViewInformInUserAsync();
                    await _database.DropTableAsync<View_Circle_InformInUser>();
                }
                isTableNotExist = await TabbleIsExist("view_Chat_UserInGroup_User");
                if (isTableNotExist)
                {
                    await _database.DeleteAllAsync<view_Chat_UserInGroup_User>();
                    await _database.DropTableAsync<view_Chat_UserInGroup_User>();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine($"DeleteAllDbAsync {ex.Message}");
                return;
            }
        }

        /// <summary>
        /// 获取数据库实例
        /// </summary>
        public SQLiteAsyncConnection Database
        {
            get
            {

                return _database;
            }
        }

        /// <summary>
        /// 判断一个数据库表是否存在
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public async Task<bool> TabbleIsExist(string tableName)
        {
            // A null or empty name returns false without touching the database.
            bool result = false;

            if (string.IsNullOrEmpty(tableName))
            {
                return false;
            }

            try
            {
                // Counts sqlite_master entries of type 'table' with the given name, bound as a
                // parameter, so a view with that name does not count. Any query failure is logged
                // and reported as false, so callers treat an unreadable schema like a missing
                // table.
                var sql = "SELECT count(*) FROM sqlite_master WHERE type='table' AND name=?;";
                int result1 = await _database.ExecuteScalarAsync<int>(sql, tableName);
                if (result1 > 0)
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine($"TabbleIsExist {ex.Message}");
                return false;
            }

            return result;
        }

        public async Task<List<View_Circle_InformInUser>> GetViewInformInUserAsync()
        {
            // Returns at most the 20 rows with the highest InformToId across all groups; 'limit
            // 0,20' means offset 0, count 20.
            var sql = "select * from View_Circle_InformInUser ORDER BY InformToId DESC limit 0,20";
            var results = await _database.QueryAsync<View_Circle_InformInUser>(sql);
            return results;
        }

        /// <summary>
        /// Pages through one group's rows, newest InformToId first. A page or pagesize of exactly 0
        /// falls back to 1 and 20. Example: page 3 with pagesize 20 gives offset (3-1)*20 = 40, so
        /// rows 41 to 60 come back; a page past the end yields an empty list.
        /// </summary>
        public async Task<List<View_Circle_InformInUser>> GetViewInformInUserAsync(long groupId, int page = 1, int pagesize = 20)
        {

            if (page == 0)
            {
                page = 1;
            }
            if (pagesize == 0)
            {
                pagesize = 20;
            }
            var num = (page - 1) * pagesize;
            var sql = string.Format("select * from View_Circle_InformInUser where GroupId = {0} ORDER BY InformToId DESC limit {1},{2}", groupId, num, pagesize);
            var results = await _database.QueryAsync<View_Circle_InformInUser>(sql);
            return results;
        }

        /// <summary>
        /// Returns the first row with this InformToId, or null when none is stored;
        /// InsertViewInformInUserAsync uses it as its existence check.
        /// </summary>
        public async Task<View_Circle_InformInUser> GetViewInformInUserOneAsync(long informToId)
        {
            var sql = string.Format("select * from View_Circle_InformInUser where InformToId = {0}", informToId);
            var results = await _database.QueryAsync<View_Circle_InformInUser>(sql);
            if (results != null && results.Count > 0)
            {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Inserts only when no row with the model's InformToId exists. The passed model is
        /// returned in both cases, so on a duplicate the caller gets its own object rather than the
        /// stored row, and nothing is updated.
        /// </summary>
        public async Task<View_Circle_InformInUser> InsertViewInformInUserAsync(View_Circle_InformInUser model)
        {

            var result = await GetViewInformInUserOneAsync(model.InformToId);
            if (result == null)
            {
                await _database.InsertAsync(model);
            }

            return model;
        }

        public async Task DeleteViewInformInUserAsync()
        {

            // Called by DeleteAllDbAsync before the table is dropped.
            string sql = $"delete from View_Circle_InformInUser";
            await _database.ExecuteAsync(sql);
        }

        /// <summary>
        /// Removes every row of one group, whereas DeleteViewInformInUserOneAsync removes by
        /// InformToId.
        /// </summary>
        public async Task DeleteViewInformInUserAsync(long groupId)
        {

            string sql = $"delete from View_Circle_InformInUser where GroupId = {groupId}";
            await _database.ExecuteAsync(sql);
        }

        public async Task DeleteViewInformInUserOneAsync(long informToId)
        {

            string sql = $"delete from View_Circle_InformInUser where InformToId = {informToId}";
            await _database.ExecuteAsync(sql);
        }

        /// <summary>
        /// Marks every row with this InformId in this group as replied (IsReply = 1) and stores
        /// replyResult; several rows can match, because the filter does not use InformToId.
        /// </summary>
        public async Task UpdateViewInformInUserAsync(long informId, long groupId, int replyResult)
        {

            string sql = $"UPDATE View_Circle_InformInUser SET IsReply = 1, ReplyResult = {replyResult} WHERE InformId = {informId} AND GroupId = {groupId}";
            await _database.ExecuteAsync(sql);
        }

        public async Task<List<View_Circle_Inform_UserInGroup>> GetViewInformUserInGroupAsync()
        {
            var sql = "select * from View_Circle_Inform_UserInGroup";
            var results = await _database.QueryAsync<View_Circle_Inform_UserInGroup>(sql);
            return results;
        }

        /// <summary>
        /// Returns the first row for the group or null; InsertViewInformUserInGroupAsync relies on
        /// this to decide whether to insert.
        /// </summary>
        public async Task<View_Circle_Inform_UserInGroup> GetViewInformUserInGroupOneAsync(long groupId)
        {
            var sql = string.Format("select * from View_Circle_Inform_UserInGroup where GroupId = {0}", groupId);
            var results = await _database.QueryAsync<View_Circle_Inform_UserInGroup>(sql);
            if (results != null && results.Count > 0)
            {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Keyed by GroupId: a second model for an already stored group is neither inserted nor
        /// merged, but it is still returned.
        /// </summary>
        public async Task<View_Circle_Inform_UserInGroup> InsertViewInformUserInGroupAsync(View_Circle_Inform_UserInGroup model)
        {

            View_Circle_Inform_UserInGroup result = await GetViewInformUserInGroupOneAsync(model.GroupId);
            if (result == null)
            {
                await _database.InsertAsync(model);
            }

            return model;
        }

        public async Task DeleteViewInformUserInGroupAsync()
        {

            // Called by DeleteAllDbAsync before the table is dropped.
            string sql = $"delete from View_Circle_Inform_UserInGroup";
            await _database.ExecuteAsync(sql);
        }

        public async Task DeleteViewInformUserInGroupAsync(long groupId)
        {

            string sql = $"delete from View_Circle_Inform_UserInGroup where GroupId = {groupId}";
            await _database.ExecuteAsync(sql);
        }

        public async Task<List<View_Chat_UserInGroup>> GetViewChatUserInGroupAsync()
        {
            var sql = "select * from View_Chat_UserInGroup";
            var results = await _database.QueryAsync<View_Chat_UserInGroup>(sql);
            return results;
        }

        /// <summary>
        /// Same first-or-null lookup as GetViewChatUserInGroupOneAsync, but matching the
        /// JiguangGroupId column instead of GroupId.
        /// </summary>
        public async Task<View_Chat_UserInGroup> GetViewChatUserInJiguangGroupOneAsync(long jiguangGroupId)
        {
            var sql = string.Format("select * from View_Chat_UserInGroup where JiguangGroupId = {0}", jiguangGroupId);
            var results = await _database.QueryAsync<View_Chat_UserInGroup>(sql);
            if (results != null && results.Count > 0)
            {
                return results[0];
            }
            return null;
        }

        public async Task<View_Chat_UserInGroup> GetViewChatUserInGroupOneAsync(long groupId)
        {
            var sql = string.Format("select * from View_Chat_UserInGroup where GroupId = {0}", groupId);
            var results = await _database.QueryAsync<View_Chat_UserInGroup>(sql);
            if (results != null && results.Count > 0)
            {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Deduplicates by GroupId through GetViewChatUserInGroupOneAsync and returns the passed
        /// model whether or not it was stored.
        /// </summary>
        public async Task<View_Chat_UserInGroup> InsertViewChatUserInGroupAsync(View_Chat_UserInGroup model)
        {

            View_Chat_UserInGroup result = await GetViewChatUserInGroupOneAsync(model.GroupId);
            if (result == null)
            {
                await _database.InsertAsync(model);
            }

            return model;
        }

        /// <summary>
        /// Renames every row of the group. Values are bound as parameters, and a null groupName is
        /// stored as an empty string rather than NULL.
        /// </summary>
        public async Task UpdateViewChatUserInGroupAsync(string groupName, long groupId)
        {

            string sql = "update View_Chat_UserInGroup set GroupName = ? where GroupId = ?";
            await _database.ExecuteAsync(sql, groupName ?? string.Empty, groupId);
        }
        public async Task DeleteViewChatUserInGroupAsync()
        {

            // Called by DeleteAllDbAsync before the table is dropped.
            string sql = $"delete from View_Chat_UserInGroup";
            await _database.ExecuteAsync(sql);
        }

        /// <summary>
        /// Matches the UserInGroupId column, unlike the single-row lookups above, which match
        /// GroupId.
        /// </summary>
        public async Task DeleteViewChatUserInGroupAsync(long userInGroupId)
        {

            string sql = $"delete from View_Chat_UserInGroup where UserInGroupId = {userInGroupId}";
            await _database.ExecuteAsync(sql);
        }

        /// <summary>
        /// Returns the query task directly without awaiting it; rows come sorted by TocIndex.
        /// </summary>
        public Task<List<Course_Book_Ext>> GetUser_Student_BagAsync()
        {

            string sql = "select * from Course_Book_Ext order by TocIndex";
            return _database.QueryAsync<Course_Book_Ext>(sql);
        }

        /// <summary>
        /// Builds a new Course_Book_Ext from the Course_Book, starting at page 1 with the current
        /// UTC time as LastUpdateTime, and inserts it. Unlike the view inserts, there is no
        /// existence check here; DeleteUser_Student_BagAsync(tocId) removes rows by the same TocId
        /// copied here.
        /// </summary>
        public async Task<Course_Book_Ext> InsertUser_Student_BagAsync(Course_Book res)
        {
            Course_Book_Ext bag_Ext = new Course_Book_Ext();
            bag_Ext.CurrentPage = 1;
            bag_Ext.LastUpdateTime = DateTime.UtcNow;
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

        /// <summary>
        /// Empties the table but keeps it, unlike DeleteAllDbAsync, which drops it.
        /// </summary>
        public async Task DeleteUser_Student_BagAsync()
        {

            string sql = $"delete from Course_Book_Ext";
            await _database.ExecuteAsync(sql);
        }

        public async Task DeleteUser_Student_BagAsync(int tocId)
        {

            string sql = $"delete from Course_Book_Ext where TocId = {tocId}";
            await _database.ExecuteAsync(sql);
        }

        /// <summary>
        /// Yields one BagGroup per distinct combination of the four columns, ordered by
        /// SchoolParagraphId then CourseId. Example: three rows of course 5 in paragraph 2 with
        /// identical names collapse to one group, but if one of them carried a different CourseName
        /// there would be two groups.
        /// </summary>
        public Task<List<BagGroup>> GetUser_Student_BagGroupAsync()
        {

            string sql = "select DISTINCT CourseId,SchoolParagraphId,SchoolParagraphName,CourseName from Course_Book_Ext order by SchoolParagraphId,CourseId";
            return _database.QueryAsync<BagGroup>(sql);
        }

        /// <summary>
        /// Lists the rows of one group from GetUser_Student_BagGroupAsync in TocIndex order. Only
        /// SchoolParagraphId and CourseId are filtered; the names in the group play no part.
        /// </summary>
        public async Task<IEnumerable<Course_Book_Ext>> GetBagListForGroupAsync(BagGroup group)
        {

            string sql = "select * from Course_Book_Ext where SchoolParagraphId=" + group.SchoolParagraphId.ToString() + " and CourseId=" + group.CourseId.ToString() + " order by TocIndex";
            var tuples = await _database.QueryAsync<Course_Book_Ext>(sql);
            return tuples.ToList();
        }

        //------------------------------   Course_BookWk_Ext        ------------------------------------

        public Task<List<Course_BookWk_Ext>> GetUser_Student_BagWkAsync()
        {

            string sql = "select * from Course_BookWk_Ext order by TocIndex";
            return _database.QueryAsync<Course_BookWk_Ext>(sql);
        }

        /// <summary>
        /// Same mapping as InsertUser_Student_BagAsync, from the same Course_Book type, but into
        /// Course_BookWk_Ext; page 1 and UTC now are set the same way and no existence check is
        /// made.
        /// </summary>
        public async Task<Course_BookWk_Ext> InsertUser_Student_BagWkAsync(Course_Book res)
        {
            Course_BookWk_Ext bag_Ext = new Course_BookWk_Ext();
            bag_Ext.CurrentPage = 1;
            bag_Ext.LastUpdateTime = DateTime.UtcNow;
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

        public async Task DeleteUser_Student_BagWkAsync()
        {

            string sql = $"delete from Course_BookWk_Ext";
            await _database.ExecuteAsync(sql);
        }

        public async Task DeleteUser_Student_BagWkAsync(int tocId)
        {

            string sql = $"delete from Course_BookWk_Ext where TocId = {tocId}";
            await _database.ExecuteAsync(sql);
        }

        /// <summary>
        /// Same distinct grouping as the Course_Book_Ext version, returned as BagWkGroup for
        /// GetBagWkListForGroupAsync.
        /// </summary>
        public Task<List<BagWkGroup>> GetUser_Student_BagWkGroupAsync()
        {

            string sql = "select DISTINCT CourseId,SchoolParagraphId,SchoolParagraphName,CourseName from Course_BookWk_Ext order by SchoolParagraphId,CourseId";
            return _database.QueryAsync<BagWkGroup>(sql);
        }

        public async Task<IEnumerable<Course_BookWk_Ext>> GetBagWkListForGroupAsync(BagWkGroup group)
        {

            string sql = "select * from Course_BookWk_Ext where SchoolParagraphId=" + group.SchoolParagraphId.ToString() + " and CourseId=" + group.CourseId.ToString() + " order by TocIndex";
            var tuples = await _database.QueryAsync<Course_BookWk_Ext>(sql);
            return tuples.ToList();
        }
        //------------------------------   CourseBookUserExt        ------------------------------------

        public Task<List<CourseBookUserExt>> GetUser_Student_BagAllAsync()
        {

            string sql = "select * from CourseBookUserExt order by TocIndex";
            return _database.QueryAsync<CourseBookUserExt>(sql);
        }

        /// <summary>
        /// Copies a CourseBookUser into CourseBookUserExt with page 1 and UTC now. It carries
        /// subject and publisher fields plus LearnCount and ResCount instead of price and shop
        /// data. No duplicate check is made.
        /// </summary>
        public async Task<CourseBookUserExt> InsertUser_Student_BagAllAsync(CourseBookUser res)
        {
            CourseBookUserExt bag_Ext = new CourseBookUserExt();
            bag_Ext.CurrentPage = 1;
            bag_Ext.LastUpdateTime = DateTime.UtcNow;
            bag_Ext.SubjectName = res.SubjectName;
            bag_Ext.SubjectId = res.SubjectId;
            bag_Ext.TocIndex = res.TocIndex;
            bag_Ext.PublisherName = res.PublisherName;
            bag_Ext.PublisherId = res.PublisherId;
            bag_Ext.CourseId = res.CourseId;
            bag_Ext.SchoolParagraphId = res.SchoolParagraphId;
            bag_Ext.SchoolParagraphName = res.SchoolParagraphName;
            bag_Ext.TocId = res.TocId;
            bag_Ext.TocTitle = res.TocTitle;
            bag_Ext.LearnCount = res.LearnCount;
            bag_Ext.ResCount = res.ResCount;
            await _database.InsertAsync(bag_Ext);
            return bag_Ext;
        }

        public async Task DeleteUser_Student_BagAllAsync()
        {

            string sql = $"delete from CourseBookUserExt";
            await _database.ExecuteAsync(sql);
        }

        public async Task DeleteUser_Student_BagAllAsync(int tocId)
        {

            string sql = $"delete from CourseBookUserExt where TocId = {tocId}";
            await _database.ExecuteAsync(sql);
        }

        /// <summary>
        /// Groups by distinct CourseId, SchoolParagraphId, SubjectName, SchoolParagraphName and
        /// PublisherName; GetBagAllListForGroupAsync then filters on the two ids only.
        /// </summary>
        public Task<List<BagAllGroup>> GetUser_Student_BagAllGroupAsync()
        {

            string sql = "select DISTINCT CourseId, SchoolParagraphId, SubjectName,SchoolParagraphName,PublisherName from CourseBookUserExt order by SchoolParagraphId,CourseId";
            return _database.QueryAsync<BagAllGroup>(sql);
        }

        public async Task<IEnumerable<CourseBookUserExt>> GetBagAllListForGroupAsync(BagAllGroup group)
        {

            string sql = "select * from CourseBookUserExt where SchoolParagraphId=" + group.SchoolParagraphId.ToString() + " and CourseId=" + group.CourseId.ToString() + " order by TocIndex";
            var tuples = await _database.QueryAsync<CourseBookUserExt>(sql);
            return tuples.ToList();
        }

        public async Task<view_Chat_UserInGroup_User> GetViewChatUserInGroupUserOneAsync(long userId)
        {
            var sql = string.Format("select * from view_Chat_UserInGroup_User where UserId = {0}", userId);
            var results = await _database.QueryAsync<view_Chat_UserInGroup_User>(sql);
            // FirstOrDefault turns an empty result into null.
            return results.FirstOrDefault();
        }

        /// <summary>
        /// Keyed by UserId; returns the passed model even when a row already exists.
        /// </summary>
        public async Task<view_Chat_UserInGroup_User> InsertViewChatUserInGroupUserAsync(view_Chat_UserInGroup_User model)
        {

            view_Chat_UserInGroup_User result = await GetViewChatUserInGroupUserOneAsync(model.UserId);
            if (result == null)
            {
                await _database.InsertAsync(model);
            }

            return model;
        }

        /// <summary>
        /// Returns the cached user when present. Otherwise it sets up WebApi with the current
        /// access token and resource server, requests ChatGroup/GetGroupUserInfo with userId as a
        /// query parameter, and stores and returns a non-null response. When the response carries
        /// no result, nothing is stored and null is returned.
        /// </summary>
        public async Task<view_Chat_UserInGroup_User> InsertViewChatUserInGroupUserAsync(int userId)
        {

            var userInfo = await GetViewChatUserInGroupUserOneAsync(userId);
            if (userInfo == null)
            {
                // Runs on every cache miss, so each request is set up with the token held at that
                // moment.
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var queryString = new Dictionary<string, object>();
                queryString.Add("userId", userId);
                var result = await WebApi.GetAsync<view_Chat_UserInGroup_User>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetGroupUserInfo", queryString);
                if (result.ResponseResult != null)
                {
                    await _database.InsertAsync(result.ResponseResult);
                    return result.ResponseResult;
                }
            }

            return userInfo;
        }

        public async Task DeleteViewChatUserInGroupUserAsync()
        {

            // Clears the whole table; the table itself stays.
            string sql = $"delete from view_Chat_UserInGroup_User";
            await _database.ExecuteAsync(sql);
        }

        public async Task DeleteViewChatUserInGroupUserAsync(long userId)
        {

            // Removes one user's cached entry, so the next
            // InsertViewChatUserInGroupUserAsync(userId) fetches it from the web again.
            string sql = $"delete from view_Chat_UserInGroup_User where UserId = {userId}";
            await _database.ExecuteAsync(sql);
        }
    }
}
