/*
 * Keeps the app's shared state: the current user's tokens, configuration, home menu, search
 * results and schoolbag groups. Each list is filled from a web API and written to the local
 * database, or read back from the database when no refresh is requested. InitAsync must run after
 * construction, because it loads the configuration the tokens are copied from and creates the
 * collections that the populate methods clear and fill. SyncResources and SyncBags hand one shared
 * cancellation token down to the web calls, and SyncCancel cancels it. Token refreshes the access
 * token on read and saves the new tokens back to the same configuration.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ZenreVia.Common;
using ZenreVia.Data;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZenreVia.Model
{
    /// <summary>
    /// DataModel object.
    /// </summary>
    public class DataModel : BindableBase
    {
        /// <summary>
        /// Cancellation state shared by both sync methods: they copy the source's token into
        /// _syncToken, and SyncCancel cancels that same source.
        /// </summary>
        Task<SyncResult> syncTask;
        CancellationTokenSource _syncTokenSource;
        CancellationToken _syncToken;
        /// <summary>
        /// Initializes a new instance of the DataModel class.
        /// </summary>
        public DataModel(DataAccessLayer dbInit = null)
        {
            // One source serves every sync, so a single SyncCancel call reaches whichever sync is
            // currently running.
            _syncTokenSource = new CancellationTokenSource();

            if (dbInit == null)
            {
                Db = new DataAccessLayer();
            }
            else
            {
                Db = dbInit;
            }

            // Token is always null at this point, so every instance starts with a new Token using
            // the default ExpiresIn.
            if (Token == null)
                Token = new Token();
        }

        /// <summary>
        /// Gets the Token object.
        /// </summary>
        public Token Token { get; private set; }

        /// <summary>
        /// Gets the Configuration object.
        /// </summary>
        public Configuration Configuration { get; private set; }

        /// <summary>
        /// Gets the DataAccessLayer object.
        /// </summary>
        public DataAccessLayer Db { get; private set; }

        public string Version { get; set; }

        /// <summary>
        /// Must complete before the populate methods run, since they clear ResourceItems and
        /// BagGroupItems without checking for null.
        /// </summary>
        public async Task InitAsync()
        {
            // Init config
            Configuration = new Configuration();
            await Configuration.InitAsync();

            // Both values go through plain setters, so copying them here triggers no refresh; the
            // refresh check happens only when AccessToken is read later.
            Token.AccessToken = Configuration.CurrentUser.AccessToken;
            Token.RefreshToken = Configuration.CurrentUser.RefreshToken;

            // The cart badge code finds the order entry by Id 3, so that Id must stay with the
            // order item.
            HomeMenuItems = new ObservableCollection<HomeMenuItem> { 
                new HomeMenuItem{ Id = 1, Title="我的书包", MenuType=MenuType.MySchoolbag, Icon="Book.png"},
                new HomeMenuItem{ Id = 2, Title="我的老师", MenuType=MenuType.MySchoolTeacher, Icon="Principal01.png"},
                new HomeMenuItem{ Id = 3, Title="订单", MenuType=MenuType.MyOrder, Icon="SalesOrder.png"},
                new HomeMenuItem{ Id = 4, Title="设置", MenuType=MenuType.Option, Icon="Settings01.png"},
                new HomeMenuItem{ Id = 5, Title="关于", MenuType=MenuType.About, Icon="twklogo32.png"}
            };

            ResourceItems = new ObservableCollection<View_Resource_Ext>();
            BagGroupItems = new BagGroupList();
        }

        /// <summary>
        /// Shows the cart count as the badge on the order menu item. A count of 0 clears the badge.
        /// Because GetShoppingCartCount returns 0 on any failure, a failed request also clears it.
        /// For example, a count of 4 gives the text "4".
        /// </summary>
        public async Task UpdateShoppingCartCount()
        {
            try
            {
                int shoppingCartCount = await GetShoppingCartCount();
                int badgeCount = shoppingCartCount;
                var homeMenuItem = HomeMenuItems.Where(m => m.Id == 3).FirstOrDefault();
                if (homeMenuItem != null)
                {
                    if (badgeCount != 0)
                    {
                        homeMenuItem.BadgeText = string.Format("{0}", badgeCount);
                    }
                    else
                    {
                        homeMenuItem.BadgeText = "";
                    }
                }
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// Returns the server's count, or 0 when the request throws, so callers cannot tell an
        /// empty cart from a failed call.
        /// </summary>
        public async Task<int> GetShoppingCartCount()
        {
            int ret = 0;
            try
            {
                var shoppingCartCount = await WebApi.GetAsync<int>("http://contents.example", "AccountRelevant/ShoppingCartCount", null);
                ret = shoppingCartCount.ResponseResult;
            }
            catch(Exception)
            {

            }

            return ret;
        }

        /// <summary>
        /// Returns the server value, or 0 when the request throws.
        /// </summary>
        public async Task<double> GetUserJe()
        {
            double ret = 0;
            try
            {
                var userJeResponse = await WebApi.GetAsync<double>("http://contents.example", "Cw/GetUserJe", null);
                ret = userJeResponse.ResponseResult;
            }
            catch(Exception)
            {

            }

            return ret;
        }

        /// <summary>
        /// Cache for the product. It is filled only by a non-null response, so a failed or empty
        /// reply is asked for again on the next call.
        /// </summary>
        Cw_IOS_IAP_Product _IOS_IAP_Product = null;
        public async Task<Cw_IOS_IAP_Product> GetIOS_IAP_Product()
        {
            if (_IOS_IAP_Product != null)
                return _IOS_IAP_Product;

            try
            {
                var iosIapProduct = await WebApi.GetAsync<Cw_IOS_IAP_Product>("http://contents.example", "Cw/GetIOS_IAP_Product", null);
                if (iosIapProduct.ResponseResult != null)
                { 
                    _IOS_IAP_Product = iosIapProduct.ResponseResult;
                    return _IOS_IAP_Product;
                }
            }
            catch(Exception)
            {

            }
            return null;
        }

        /// <summary>
        /// Turns the server's integer into a 0/1 flag: any nonzero value gives 1, while 0 or a
        /// failed request gives 0. For example, a reply of 2 returns 1.
        /// </summary>
        public async Task<int> ResourceAllowAccess(long resourceId = 0)
        {
            int isAllowAccess = 0;
            try
            {
                var allowAccess = await WebApi.GetAsync<int>("http://contents.example", "Resource/AllowAccess", new Dictionary<string, object>
                {
                    {"resourceId", resourceId}
                });

                if (allowAccess.ResponseResult != 0)
                    isAllowAccess = 1;
            }
            catch (Exception)
            {

            }

            return await Task.FromResult(isAllowAccess);
        }

        // The items are the search results
        public async Task PopulateResourceItems(int id,
            string userid = "",
            string appraisalResult = "",
            string searchtext = "",
            int pagesize = 20, int page = 1, CancellationToken cancelToken = default(CancellationToken),
            bool isrefresh = false)
        {
            //// Start by clearing the existing list
            ResourceItems.Clear();

            try
            {
                // A refresh queries the server. Otherwise the rows cached in the database under
                // this id are shown with no network call.
                if (isrefresh)
                {
                    var resources = await WebApi.GetAsync<List<View_Resource>>("http://contents.example", "Resource/Search", new Dictionary<string, object>
                    { 
                        {"id", id},
                        {"userid", userid},
                        {"appraisalResult", appraisalResult},
                        {"searchtext", searchtext},
                        {"pagesize", pagesize},
                        {"page", page}
                    }, cancelToken);

                    var result = resources;

                    // The cached rows for this id are deleted only when the server returned a
                    // list, so a null result leaves the old cache in place while the displayed
                    // list stays empty.
                    if (result.ResponseResult != null)
                    {
                        await Db.DeleteView_ResourceAsync(id);

                        foreach (View_Resource item in result.ResponseResult)
                        {
                            // The items added to the list are the objects returned by the insert,
                            // not the raw server items.
                            var newResource = await Db.InsertView_ResourceAsync(item, id);
                            ResourceItems.Add(newResource);
                        }
                    }
                }
                else
                {
                    var resourceList = await Db.GetView_ResourceAsync(id);
                    foreach (var item in resourceList)
                    {
                        ResourceItems.Add(item);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Replaces the locally stored schoolbag with the server's list. This method has no try
        /// block, so errors and cancellation reach the caller. A null response leaves the stored
        /// bag untouched.
        /// </summary>
        public async Task GetAndSaveBagItems(CancellationToken cancelToken = default(CancellationToken))
        {
            var coursebook = await WebApi.GetAsync<List<Course_Book>>("http://contents.example", "Course/Course_Book", new Dictionary<string, object>{
                {"courseId", 0},
                {"schoolParagraphId", 0},
                {"userId", 0},
                {"isBag", 1}
            }, cancelToken);

            var result = coursebook;

            if (result.ResponseResult != null)
            {
                await Db.DeleteUser_Student_BagAsync();

                foreach (Course_Book item in result.ResponseResult)
                {
                    var resource = await Db.InsertUser_Student_BagAsync(item);
                }
            }
        }

        /// <summary>
        /// Rebuilds BagGroupItems from the database, one group per stored bag group. When isrefresh
        /// is true, it first pulls the bag from the server, and a failure there skips the rebuild
        /// and leaves the list empty.
        /// </summary>
        public async Task PopulateBagItems(CancellationToken cancelToken = default(CancellationToken), bool isrefresh = true)
        {
            BagGroupItems.Clear();

            try
            {
                if (isrefresh)
                {
                    await GetAndSaveBagItems(cancelToken);
                }

                var bagList = await Db.GetUser_Student_BagGroupAsync();

                foreach (BagGroup bagGroup in bagList)
                {
                    var bagItemList = await Db.GetBagListForGroupAsync(bagGroup);
                    var list = new List<Course_Book_Show>();
                    foreach (var item in bagItemList)
                    {
                        Course_Book_Show cb = new Course_Book_Show();
                        cb.TocId = item.TocId;
                        cb.TocTitle = item.TocTitle;
                        cb.CurrentPage = item.CurrentPage;
                        // A price label is shown only for items with a nonzero price and a BuyId
                        // of 0. For example, a price of 12.5 gives "¥12.50", while a bought item
                        // or a free item keeps no label.
                        if (item.Price != decimal.Zero && item.BuyId == 0)
                        {
                            cb.PriceString = string.Format("¥{0}", item.Price.ToString("0.00"));
                        }

                        list.Add(cb);
                    }

                    // A new group is built from the stored group's keys and names plus the display
                    // items, rather than changing the stored group.
                    var newBagGroup = new BagGroup(bagGroup.CourseId, bagGroup.SchoolParagraphId, bagGroup.CourseName, bagGroup.SchoolParagraphName, list);
                    BagGroupItems.Add(newBagGroup);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Cancels the token the current sync passed to its web calls. It then blocks on the
        /// token's wait handle, which is already signalled once Cancel has run.
        /// </summary>
        public void SyncCancel()
        {
            if (syncTask != null)
            {
                this._syncTokenSource.Cancel();
                this._syncToken.WaitHandle.WaitOne();
            }
        }

        /// <summary>
        /// PopulateResourceItems catches its own errors, so Failed comes back only when an
        /// exception escapes it. One example is calling this method before InitAsync has created
        /// ResourceItems.
        /// </summary>
        public async Task<SyncResult> SyncResources(int id, string userid = "", string appraisalResult = "", string searchtext = "", int pagesize = 20, int page = 1, bool isrefresh = false)
        {
            SyncResult result = SyncResult.Failed;
            // The token is re-read from the shared source on every call, so a SyncCancel issued
            // during this sync reaches the running request.
            _syncToken = _syncTokenSource.Token;
            try
            {   
                await PopulateResourceItems(id, userid, appraisalResult, searchtext, pagesize, page, _syncToken, isrefresh);

                result = SyncResult.Success;
            }
            catch (Exception)
            { 
            }
            return result;
        }


        /// <summary>
        /// Works the same way as SyncResources. Errors in the bag download are caught inside
        /// PopulateBagItems, so they still produce Success here.
        /// </summary>
        public async Task<SyncResult> SyncBags(bool isrefresh = true)
        {
            SyncResult result = SyncResult.Failed;
            _syncToken = _syncTokenSource.Token;
            try
            {
                await PopulateBagItems(_syncToken, isrefresh);

                result = SyncResult.Success;
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Replaces only two entity forms, the apostrophe and the double quote; any other entity
        /// stays as it is.
        /// </summary>
        private string CleanEscapes(string source)
        {
            return source.Replace("&#39;", "'").Replace("&quot;", "\"");
        }

        /// <summary>
        /// Drops everything from '&lt;' through the next '&gt;' and turns newlines into spaces. For
        /// example, "&lt;b&gt;a&lt;/b&gt;\nb" becomes "a b".
        /// </summary>
        private string StripHTML(string source)
        {
            return Regex.Replace(source, @"<[^>]*>", string.Empty).Replace("\n", " ");
        }

        /// <summary>
        /// Gets or sets the HomeMenuItems collection.
        /// </summary>
        public ObservableCollection<HomeMenuItem> HomeMenuItems { get; private set; }

        /// <summary>
        /// Gets or sets the ResourceItems collection.
        /// </summary>
        public ObservableCollection<View_Resource_Ext> ResourceItems { get; private set; }

        /// <summary>
        /// Gets or sets the BagGroupItems collection.
        /// </summary>
        public BagGroupList BagGroupItems { get; private set; }
    }
    
    /// <summary>
    /// A menu entry whose badge text raises change notifications so the menu can show the cart
    /// count.
    /// </summary>
    public class HomeMenuItem : BaseModel
    {
        public HomeMenuItem()
        {
            // About is the default type for an item created without one.
            MenuType = Model.MenuType.About;
        }

        public string Icon { get; set; }
        public MenuType MenuType { get; set; }

        string _BadgeText;
        public string BadgeText
        {
            get { return _BadgeText; }
            set { SetProperty(ref _BadgeText, value); OnPropertyChanged("BadgeText"); }
        }
    }

    /// <summary>
    /// Access Token management logic: holds the tokens of the current session and
    /// obtains a fresh access token with the refresh token when the current one is about to expire.
    /// </summary>
    public class Token
    {
        private string accessToken;

        public Token()
        {
            // Treated as a lifetime in seconds by the AccessToken getter.
            ExpiresIn = 7200;
        }

        /// <summary>
        /// Gets or sets the access token, refreshing it first when it is close to expiry
        /// and a connection is available.
        /// </summary>
        public string AccessToken
        {
            get
            {
                // Refresh token and persist to configuration when a refresh token is available.
                if (!string.IsNullOrEmpty(RefreshToken))
                {
                    // The elapsed time is the absolute gap between the last refresh and now.
                    // Duration() makes it positive whichever of the two times is later.
                    TimeSpan lastTimeIssued = new TimeSpan(App.DataModel.Configuration.CurrentUser.LastRefreshTime.Ticks);
                    TimeSpan now = new TimeSpan(DateTime.Now.Ticks);
                    TimeSpan diffSpan = lastTimeIssued.Subtract(now).Duration();
                    // A refresh happens when fewer than 500 seconds of the lifetime remain and the
                    // device is online. For example, with ExpiresIn 7200 and 6800 seconds elapsed,
                    // 400 remain and a refresh runs; at 6000 seconds elapsed, 1200 remain and the
                    // stored token is returned as is.
                    if (((double)ExpiresIn - diffSpan.TotalSeconds) < 500 && (Plugin.Connectivity.CrossConnectivity.Current.IsConnected))
                        accessToken = ExecRefreshToken(RefreshToken);
                }

                return accessToken;
            }
            set
            {
                accessToken = value;
            }
        }

        public string RefreshToken { get; set; }


        public int ExpiresIn { get; set; }

        public string TokenType { get; set; }

        /// <summary>
        /// Exchanges the refresh token for new tokens through a standard OAuth refresh_token grant.
        /// It blocks on the request with .Result, so the caller's thread waits. On success it saves
        /// the new tokens and refresh time to the configuration. The result replaces the in-memory
        /// access token, including with an empty string.
        /// </summary>
        private string ExecRefreshToken(string inRefreshToken)
        {
            string access_token = "";
            try
            {
                HttpClient httpClient = new HttpClient();

                var content = new Dictionary<string, string>
                {
                    {"refresh_token", inRefreshToken},
                    {"grant_type", @"refresh_token"}
                };

                var formEncodedContent = new FormUrlEncodedContent(content);

                // The client credentials go in an HTTP Basic header: the "id:secret" pair encoded
                // as Base64.
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(Encoding.GetEncoding("ASCII").GetBytes("YOUR_CLIENT_ID" + ":" + "YOUR_CLIENT_SECRET")));

                var requestUri = new Uri(new Uri("https://auth.example"), @"/OAuth/Token");
                var response = httpClient.PostAsync(requestUri, formEncodedContent).Result;
                var responseContent = response.Content.ReadAsStringAsync().Result;

                // Any response body that contains an "error" key returns an empty token. The
                // stored configuration is left unchanged.
                if (responseContent.IndexOf("\"error\"") >= 0)
                {
                    return "";
                }

                dynamic data = Newtonsoft.Json.JsonConvert.DeserializeObject<dynamic>(responseContent);
                // A body without a plain access_token value skips the save and returns an empty
                // token.
                if (data["access_token"] is Newtonsoft.Json.Linq.JValue)
                {
                    access_token = data["access_token"].ToString();
                    RefreshToken = data["refresh_token"].ToString();

                    App.DataModel.Configuration.CurrentUser.AccessToken = access_token;
                    App.DataModel.Configuration.CurrentUser.RefreshToken = RefreshToken;
                    // The refresh time is stamped here, which restarts the 500-second check in the
                    // AccessToken getter.
                    App.DataModel.Configuration.CurrentUser.LastRefreshTime = DateTime.Now;

                    // The save is not awaited, and the empty continuation keeps the call from
                    // being awaited here.
                    App.DataModel.Configuration.CurrentUser.Save()
                        .ContinueWith((t) =>
                        {
                        });
                }
            }
            catch (AggregateException)
            {
                // Request did not complete; keep the stored tokens so the refresh can be retried.
                access_token = accessToken;
            }
            catch (Exception)
            {
                // Other errors, such as a failure while parsing the body, clear both saved tokens,
                // so no refresh is attempted on later reads.
                access_token = "";
                App.DataModel.Configuration.CurrentUser.AccessToken = "";
                App.DataModel.Configuration.CurrentUser.RefreshToken = "";

                App.DataModel.Configuration.CurrentUser.Save()
                    .ContinueWith((t) =>
                    {
                    });
            }
            return access_token;
        }
    }

    public class AutoUpdaterInfo
    {
        public string Version { get; set; }
        public string DownloadUrl { get; set; }
    }

    /// <summary>
    /// Product details returned by the in-app purchase endpoint, cached by DataModel after the
    /// first successful fetch.
    /// </summary>
    public class Cw_IOS_IAP_Product
    {
        public string ProductId { get; set; }
        public decimal Price { get; set; }
        public string Title { get; set; }
        public bool IsVisible { get; set; }
        public bool IsInline { get; set; }
    }

    /// <summary>
    /// The lower-case property names are used exactly as they stand by whatever serializes this
    /// type.
    /// </summary>
    public class TocPath
    {
        public long id { get; set; }
        public string title { get; set; }
        public int tocId { get; set; }
        public int courseId { get; set; }
        public bool kid { get; set; }
        public string tocpath { get; set; }
    }

    public class UserVisitInfo
    {
        public string TeacherName { get; set; }
        public bool HasTeacher { get; set; }
        public bool HasIdentityCard { get; set; }
        public bool IsTeacher { get; set; }
        public string CurrentUrl { get; set; }
        public int SchoolParagraphId { get; set; }
    }

    /// <summary>
    ///  教学阶段
    /// </summary>
    public class SchoolParagraph
    {
        public int SchoolParagraphId { get; set; }
        public string SchoolParagraphName { get; set; }
    }

    public class SchoolParagraphHasCourse
    {
        public int SchoolParagraphId { get; set; }
        public string SchoolParagraphName { get; set; }
        public List<Course> Courses { get; set; }
    }

    /// <summary>
    ///  课程
    /// </summary>
    public class Course
    {
        public int CourseId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
    }

    public class View_Course
    {
        public int CourseId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
        public string SchoolParagraphName { get; set; }
    }

    public class Course_Toc
    {
        public int TocId { get; set; }
        public string TocTitle { get; set; }
        public int ParentId { get; set; }
        public string TocPath { get; set; }
        public int CourseId { get; set; }
        public bool Kid { get; set; }
        public int TocIndex { get; set; }
    }

    public class View_User_Teacher_Resource
    {
        public int UserId { get; set; }
        public int CourseId { get; set; }
        public int ResourceCount { get; set; }
        public string UserName { get; set; }
        public string SchoolKey { get; set; }
        public string Name { get; set; }
        public string SchoolName { get; set; }
        public string CountyName { get; set; }
        public string CountyKey { get; set; }
    }

    /// <summary>
    /// Only IsAttention raises change notifications, so a view bound to it updates when it is
    /// toggled. The other properties are plain values.
    /// </summary>
    public class TeacherAttentionInfo : BindableBase
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string Name { get; set; }
        public string SchoolName { get; set; }
        public string CourseName { get; set; }

        private bool _IsAttention;
        public bool IsAttention
        {
            get { return _IsAttention; }
            set { base.SetProperty(ref _IsAttention, value); }
        }
    }
}
