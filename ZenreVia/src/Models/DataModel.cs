using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.Geolocator.Abstractions;
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.Data;
using ZenreVia.Helpers;
using ZenreVia.Pages;
using ZenreVia.Services;

namespace ZenreVia.Models
{
    /// <summary>
    /// The app's shared state behind App.DataModel: the servers and the token, the local
    /// database, the menu, the course bag and the flags the pages pass to each other. Members
    /// that open pages are in DataModel.Pages.cs.
    /// </summary>
    public partial class DataModel
    {
        Cw_IOS_IAP_Product _IOS_IAP_Product = null;

        public AuthHelper AuthHelper { get; } = new AuthHelper();

        public Token Token { get; } = new Token();

        public DataAccessLayer Db { get; } = new DataAccessLayer();

        public DataHttpClient HttpClient { get; } = new DataHttpClient();

        public RootPage RootPage { get; set; }

        /// <summary>
        /// The menu entries; the order entry, Id "3", carries the shopping cart count.
        /// </summary>
        public ObservableCollection<HomeMenuItem> HomeMenuItems { get; } = new ObservableCollection<HomeMenuItem> {
            new HomeMenuItem{ Id = "0", Title="教学圈", MenuType=MenuType.TeachingCircle, Icon="TeachingCircle.png"},
            new HomeMenuItem{ Id = "1", Title="我的书包", MenuType=MenuType.MySchoolbag, Icon="Book.png"},
            new HomeMenuItem{ Id = "2", Title="我的老师", MenuType=MenuType.MySchoolTeacher, Icon="Principal01.png"},
            new HomeMenuItem{ Id = "3", Title="订单", MenuType=MenuType.MyOrder, Icon="SalesOrder.png"},
            new HomeMenuItem{ Id = "4", Title="我", MenuType=MenuType.Option, Icon="Settings01.png"},
            new HomeMenuItem{ Id = "5", Title="关于", MenuType=MenuType.About, Icon="twklogo32.png"}
        };

        public BagGroupList BagGroupItems { get; } = new BagGroupList();

        public BagWkGroupList BagWkGroupItems { get; } = new BagWkGroupList();

        public BagAllGroupList BagAllGroupItems { get; } = new BagAllGroupList();

        /// <summary>
        /// The client kind sent to the server as cliendIp / clientIP, e.g. "Android App".
        /// </summary>
        public string ClientId => Device.RuntimePlatform + " App";

        public bool IsLogined => Settings.UserId > 0;

        /// <summary>
        /// Set when a page that shares data appears, or when data changed that pages show;
        /// the pages read and reset them.
        /// </summary>
        public bool HasAppearing { get; set; }

        public bool HasChanged { get; set; }

        public bool HasConversationChanged { get; set; }

        /// <summary>
        /// True while the phone number binding page is shown, so that it is not pushed twice.
        /// </summary>
        public bool IsPhoneNumberPage { get; set; }

        public Position LocalPositon { get; set; }

        /// <summary>
        /// The push tags last set for this device.
        /// </summary>
        public string[] JiguangTags { get; set; }

        /// <summary>
        /// The messaging conversation that is open, as the platform's own object.
        /// </summary>
        public object CurrentJMSGConversation { get; set; }

        public int UnReadInformCount { get; set; }

        public int UnReadMsgCount => DependencyService.Get<IJiguang>().GetUnReadMsgCnt();

        /// <summary>
        /// A visit put off until the item is paid for; ResumeWaitVisitObjectAsync opens it.
        /// </summary>
        public WaitVisitObjectStatue WaitVisitObjectStatue { get; set; }

        /// <summary>
        /// Signs in with the password grant; the password may also be the encrypted phone ticket.
        /// </summary>
        public async Task<bool> Login(string username, string password)
        {
            var tokenResponse = await RequestTokenAsync(new Dictionary<string, string>
            {
                {"grant_type", "password"},
                {"username", username},
                {"password", password}
            });
            if (tokenResponse == null || string.IsNullOrEmpty(tokenResponse.access_token))
                return false;

            SaveToken(tokenResponse.access_token, tokenResponse.refresh_token, tokenResponse.expires_in, tokenResponse.token_type);
            return await LoginSucceedAsync();
        }

        /// <summary>
        /// Signs in with the tokens the web sign-in page hands over, encrypted as JSON with
        /// accessToken, refreshToken and expiresIn.
        /// </summary>
        public async Task<bool> Login(string encryptedToken)
        {
            var json = JObject.Parse(new SymmetricEncrypt().DecryptString(encryptedToken));
            var accessToken = (string)json["accessToken"];
            if (string.IsNullOrEmpty(accessToken))
                return false;

            SaveToken(accessToken, (string)json["refreshToken"], (int)json["expiresIn"], "Bearer");
            return await LoginSucceedAsync();
        }

        /// <summary>
        /// Gets a token for the app itself (client credentials), for the calls made before
        /// anyone signs in: register, SMS codes.
        /// </summary>
        public async Task GetAccessTokenCredentialsGrant()
        {
            var tokenResponse = await RequestTokenAsync(new Dictionary<string, string>
            {
                {"grant_type", "client_credentials"}
            });
            if (tokenResponse != null && !string.IsNullOrEmpty(tokenResponse.access_token))
            {
                SaveToken(tokenResponse.access_token, "", tokenResponse.expires_in, tokenResponse.token_type);
            }
        }

        public Task LogoutAsync()
        {
            Utility.Logout();
            HasChanged = true;
            MessagingCenter.Send(nameof(DataModel), "LogoutSucceed");
            return Task.CompletedTask;
        }

        /// <summary>
        /// Creates again the local cache tables that a sign-out dropped and reads the signed-in
        /// user; the pages that show who is signed in hear of it through "LoginSucceed", as they
        /// hear of a sign-out through "LogoutSucceed".
        /// </summary>
        async Task<bool> LoginSucceedAsync()
        {
            await Db.InitDbAsync();
            bool isGetUserInfo = await Utility.GetLoginUserInfoAsync();
            if (isGetUserInfo)
                MessagingCenter.Send(nameof(DataModel), "LoginSucceed");
            return isGetUserInfo;
        }

        async Task<TokenResponse> RequestTokenAsync(Dictionary<string, string> formContent)
        {
            try
            {
                var httpClient = new System.Net.Http.HttpClient();
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(Encoding.GetEncoding("ASCII").GetBytes(
                        string.Format("{0}:{1}", AuthHelper.ClientId, AuthHelper.ClientSecret))));
                Uri tokenUri = new Uri(new Uri(AuthHelper.AuthServer), "/OAuth/Token");
                HttpResponseMessage responseMessage = await httpClient.PostAsync(tokenUri, new FormUrlEncodedContent(formContent));
                string strResponse = await responseMessage.Content.ReadAsStringAsync();
                if (!responseMessage.IsSuccessStatusCode || strResponse.IndexOf("\"error\"") >= 0)
                    return null;
                return JsonConvert.DeserializeObject<TokenResponse>(strResponse);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }
        }

        void SaveToken(string accessToken, string refreshToken, int expiresIn, string tokenType)
        {
            Settings.AccessToken = accessToken;
            Settings.RefreshToken = refreshToken ?? "";
            Settings.ExpiresIn = expiresIn;
            Settings.TokenType = tokenType ?? "";
            Settings.LastRefreshTimeTicks = DateTime.UtcNow.Ticks;
        }

        /// <summary>
        /// On Android, offers the download when the server has a newer version code.
        /// </summary>
        public async Task CheckUpdater(Page page)
        {
            if (Device.RuntimePlatform != Device.Android)
                return;
            try
            {
                int.TryParse(DependencyService.Get<IAppInfo>().GetVersionCode(), out int currentVerCode);
                WebApi.Init(Token.AccessToken, AuthHelper.AuthServer);
                var result = await WebApi.GetAsync<AutoUpdaterInfo>(AuthHelper.AuthServer, "User/GetAndroidUpdaterInfo");
                var updaterInfo = result.ResponseResult;
                if (updaterInfo != null && int.TryParse(updaterInfo.Version, out int serVerCode) && serVerCode > currentVerCode)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (await page.DisplayAlert("信息", "发现有新的版本，现在下载更新吗？", "下载", "取消"))
                        {
                            Device.OpenUri(new Uri(updaterInfo.DownloadUrl));
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Shows the cart count on the order menu entry; without a count it is asked for.
        /// </summary>
        public async Task UpdateShoppingCartCount(int? shoppingCartCount = null)
        {
            int badgeCount = shoppingCartCount ?? await GetShoppingCartCount();
            var homeMenuItem = HomeMenuItems.FirstOrDefault(m => m.Id == "3");
            if (homeMenuItem != null)
            {
                homeMenuItem.BadgeText = badgeCount != 0 ? $"{badgeCount}" : "";
            }
        }

        public async Task<int> GetShoppingCartCount()
        {
            WebApi.Init(Token.AccessToken, AuthHelper.ResourceServer);
            var response = await WebApi.GetAsync<int>(AuthHelper.ResourceServer, "AccountRelevant/ShoppingCartCount");
            return response.ResponseResult;
        }

        public async Task<double> GetUserJe()
        {
            WebApi.Init(Token.AccessToken, AuthHelper.ResourceServer);
            var response = await WebApi.GetAsync<double>(AuthHelper.ResourceServer, "Cw/GetUserJe");
            return response.ResponseResult;
        }

        /// <summary>
        /// The in-app purchase product, asked for once and kept.
        /// </summary>
        public async Task<Cw_IOS_IAP_Product> GetIOS_IAP_Product()
        {
            if (_IOS_IAP_Product == null)
            {
                WebApi.Init(Token.AccessToken, AuthHelper.ResourceServer);
                var response = await WebApi.GetAsync<Cw_IOS_IAP_Product>(AuthHelper.ResourceServer, "Cw/GetIOS_IAP_Product");
                _IOS_IAP_Product = response.ResponseResult;
            }
            return _IOS_IAP_Product;
        }

        /// <summary>
        /// False when the user may not open the resource: it is not bought.
        /// </summary>
        async Task<bool> ResourceAllowAccess(long resourceId)
        {
            WebApi.Init(Token.AccessToken, AuthHelper.ResourceServer);
            var response = await WebApi.GetAsync<int>(AuthHelper.ResourceServer, "Resource/AllowAccess", new Dictionary<string, object>
            {
                {"resourceId", resourceId}
            });
            return response.ResponseResult != 0;
        }

        /// <summary>
        /// Fills in the durations of the listed resources (ids joined with commas), trimmed as
        /// the lists show them: "00:03:25" becomes "03:25".
        /// </summary>
        public async Task MediaDurationTimes(string resourceIds, IEnumerable<View_Resource> resourceItems)
        {
            if (string.IsNullOrEmpty(resourceIds))
                return;
            try
            {
                WebApi.Init(Token.AccessToken, AuthHelper.ResourceServer);
                var response = await WebApi.GetAsync<List<Resource_DurationTime>>(AuthHelper.ResourceServer, "Resource/MediaDurationTimes", new Dictionary<string, object>
                {
                    {"resourceIds", resourceIds}
                });
                foreach (var duration in response.ResponseResult ?? new List<Resource_DurationTime>())
                {
                    var item = resourceItems.FirstOrDefault(e => e.ResourceId == duration.ResourceId);
                    if (item != null)
                    {
                        item.DurationTime = Utility.TrimDuration(duration.DurationTime);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Marks the listed priced resources "已拥有" when the user owns them, else shows their price.
        /// </summary>
        public async Task ResourcesHaveAlreadyOwned(string resourceIds, IEnumerable<View_Resource> resourceItems)
        {
            if (string.IsNullOrEmpty(resourceIds))
                return;
            try
            {
                foreach (var id in resourceIds.Split(','))
                {
                    var item = resourceItems.FirstOrDefault(e => e.ResourceId.ToString() == id);
                    if (item != null && item.Price > 0)
                    {
                        item.PriceString = await ResourceAllowAccess(item.ResourceId) ? "已拥有" : $"¥{item.Price:0.00}";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        static Dictionary<string, object> BagQuery() => new Dictionary<string, object>
        {
            {"courseId", 0},
            {"schoolParagraphId", 0},
            {"userId", Settings.UserId},
            {"isBag", 1}
        };

        /// <summary>
        /// Replaces the local bag (opened books) with the server's.
        /// </summary>
        public async Task GetAndSaveBagItems(CancellationToken cancelToken = default(CancellationToken))
        {
            WebApi.Init(Token.AccessToken, AuthHelper.ResourceServer);
            var response = await WebApi.GetAsync<List<Course_Book>>(AuthHelper.ResourceServer, "Course/Course_Book", BagQuery(), cancelToken);
            if (response.ResponseResult != null)
            {
                await Db.DeleteUser_Student_BagAsync();
                foreach (var item in response.ResponseResult)
                    await Db.InsertUser_Student_BagAsync(item);
            }
        }

        /// <summary>
        /// Replaces the local bag of books not yet opened with the server's.
        /// </summary>
        public async Task GetAndSaveBagWkItems(CancellationToken cancelToken = default(CancellationToken))
        {
            WebApi.Init(Token.AccessToken, AuthHelper.ResourceServer);
            var response = await WebApi.GetAsync<List<Course_Book>>(AuthHelper.ResourceServer, "Course/Course_BookWk", BagQuery(), cancelToken);
            if (response.ResponseResult != null)
            {
                await Db.DeleteUser_Student_BagWkAsync();
                foreach (var item in response.ResponseResult)
                    await Db.InsertUser_Student_BagWkAsync(item);
            }
        }

        /// <summary>
        /// Replaces the local bag of opened books as read with their subject, publisher and counts.
        /// </summary>
        async Task GetAndSaveBagAllItems(CancellationToken cancelToken)
        {
            WebApi.Init(Token.AccessToken, AuthHelper.ResourceServer);
            var response = await WebApi.GetAsync<List<CourseBookUser>>(AuthHelper.ResourceServer, "Course/Course_Book", BagQuery(), cancelToken);
            if (response.ResponseResult != null)
            {
                await Db.DeleteUser_Student_BagAllAsync();
                foreach (var item in response.ResponseResult)
                    await Db.InsertUser_Student_BagAllAsync(item);
            }
        }

        static string PriceString(decimal price, long buyId) => price != decimal.Zero && buyId == 0 ? $"¥{price:0.00}" : null;

        /// <summary>
        /// Fills BagGroupItems from the local bag, after getting it from the server on a refresh.
        /// </summary>
        public async Task PopulateBagItems(CancellationToken cancelToken, bool isrefresh = true)
        {
            BagGroupItems.Clear();
            if (isrefresh)
                await GetAndSaveBagItems(cancelToken);

            foreach (var group in await Db.GetUser_Student_BagGroupAsync())
            {
                var list = (await Db.GetBagListForGroupAsync(group)).Select(item => new Course_Book_Show
                {
                    TocId = item.TocId, TocTitle = item.TocTitle, CurrentPage = item.CurrentPage, PriceString = PriceString(item.Price, item.BuyId)
                });
                BagGroupItems.Add(new BagGroup(group.CourseId, group.SchoolParagraphId, group.CourseName, group.SchoolParagraphName, list));
            }
        }

        public async Task PopulateBagWkItems(CancellationToken cancelToken, bool isrefresh = true)
        {
            BagWkGroupItems.Clear();
            if (isrefresh)
                await GetAndSaveBagWkItems(cancelToken);

            foreach (var group in await Db.GetUser_Student_BagWkGroupAsync())
            {
                var list = (await Db.GetBagWkListForGroupAsync(group)).Select(item => new Course_Book_Show
                {
                    TocId = item.TocId, TocTitle = item.TocTitle, CurrentPage = item.CurrentPage, PriceString = PriceString(item.Price, item.BuyId)
                });
                BagWkGroupItems.Add(new BagWkGroup(group.CourseId, group.SchoolParagraphId, group.CourseName, group.SchoolParagraphName, list));
            }
        }

        public async Task PopulateBagAllItems(CancellationToken cancelToken, bool isrefresh = true)
        {
            BagAllGroupItems.Clear();
            if (isrefresh)
                await GetAndSaveBagAllItems(cancelToken);

            foreach (var group in await Db.GetUser_Student_BagAllGroupAsync())
            {
                var list = (await Db.GetBagAllListForGroupAsync(group)).Select(item => new Course_Book_Show
                {
                    TocId = item.TocId, TocTitle = item.TocTitle, CourseName = group.SubjectName, CurrentPage = item.CurrentPage, LearnCount = item.LearnCount, ResCount = item.ResCount
                });
                BagAllGroupItems.Add(new BagAllGroup(group.CourseId, group.SchoolParagraphId, group.SubjectName, group.PublisherName, group.SchoolParagraphName, list));
            }
        }
    }

    /// <summary>
    /// Server lists that pages share, asked for on the resource server.
    /// </summary>
    public class DataHttpClient
    {
        /// <summary>
        /// One page of messaging users for the friend pages, from the skip-th on: with no keyword
        /// the user's friends, with one the users whose name holds it.
        /// </summary>
        public async Task<List<view_Jiguang_User>> GetAsync_FriendJiguangUserList(int pageSize, int skip, string keyword)
        {
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            var response = await WebApi.GetAsync<List<view_Jiguang_User>>(App.DataModel.AuthHelper.ResourceServer, "Circle/FriendJiguangUserList", new Dictionary<string, object>
            {
                {"pagesize", pageSize},
                {"skip", skip},
                {"keyword", keyword}
            });
            return response.ResponseResult;
        }
    }
}
