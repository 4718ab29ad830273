/*
 * Holds the app's shared configuration state and the actions that change it. CurrentUser is loaded
 * by InitAsync and must be loaded before CheckChanges or either Login overload runs, since they
 * use it directly. Both Login overloads follow one path: get tokens into App.DataModel.Token,
 * fetch the user's details, copy everything onto CurrentUser and save it, then reload through
 * InitAsync. If no token comes back, they clear the in-memory tokens and the stored user data
 * instead. QrScaning sends a scan result to a resource page, a player, a web page, the system
 * browser or an alert, based on the scanned text; CheckUpdater and GetMediaImageUrl stand apart
 * from this flow.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PCLCrypto;
using ZenreVia.Common;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;
using Plugin.Connectivity;

namespace ZenreVia.Model
{
    /// <summary>
    /// Derives from BindableBase so that HasChanged can be written through the base class's
    /// SetProperty rather than by a plain field assignment.
    /// </summary>
    public class Configuration : BindableBase
    {
        /// <summary>
        /// CurrentUser stays null until InitAsync has completed at least once.
        /// </summary>
        public Configuration()
        {

        }

        /// <summary>
        /// 
        /// 用户信息
        /// </summary>
        public UserPreferences CurrentUser { get; private set; }

        /// <summary>
        /// 登录状态
        /// </summary>
        public bool HasAppearing { get; set; }

        /// <summary>
        /// 
        /// 配置信息初始化
        /// </summary>
        public async Task InitAsync()
        {
            // The stored preferences may be absent; the null-coalescing step below then puts a
            // fresh UserPreferences in place, so CurrentUser is never null once this method
            // returns.
            UserPreferences user = await Data.DataAccessLayer.Current.GetUserPreferencesAsync();
            CurrentUser = user;
            CurrentUser = CurrentUser ?? new UserPreferences();
        }

        /// <summary>
        ///
        /// 管理后台服务器URL
        /// </summary>
        public const string ManagerServer = "http://manager.example";
        /// <summary>
        ///
        /// 上传文件的虚拟路径
        /// </summary>
        public const string ManagerServerVirtualPath = "upfiles";

        /// <summary>
        /// Starts false; it changes only through the HasChanged setter, either from CheckChanges or
        /// from ConfigurationApplied.
        /// </summary>
        private bool _hasChanged = false;
        /// <summary>
        /// 
        /// 设定或获取用户是否改变配置信息
        /// </summary>
        public bool HasChanged
        {
            get { return _hasChanged; }
            // Going through SetProperty instead of assigning _hasChanged directly lets listeners
            // on the base class observe the flag.
            set { this.SetProperty(ref _hasChanged, value); }
        }

        public void ConfigurationApplied()
        {
            // Counterpart to CheckChanges: call it once the caller has acted on a detected change,
            // so the flag does not report the same change twice.
            HasChanged = false;
        }
        /// <summary>
        /// 
        /// 检查配置信息是否改变
        /// </summary>
        /// <param name="previous">原配置信息</param>
        public async Task<bool> CheckChanges(UserPreferences previous)
        {
            // The current preferences are saved before the comparison, so they are written to
            // storage even when nothing differs from previous; previous should be a snapshot taken
            // before editing.
            await CurrentUser.Save();
            HasChanged = !CurrentUser.IsEqual(previous);
            return HasChanged;
        }
        /// <summary>
        /// 
        /// 获取终端登录标识文字串
        /// </summary>
        /// <returns>终端登录标识文字串</returns>
        public string GetClientIp()
        {
            // Despite the method name, it returns a fixed platform label rather than an address;
            // for example, on Android it returns "Android App". Any platform not matched below
            // keeps "Other App". The label is sent as the cliendIp and clientIP query values
            // further down.
            string clientType = "Other App";
            if (Xamarin.Forms.Device.OS == TargetPlatform.Android)
            {
                clientType = "Android App";
            }
            else if (Xamarin.Forms.Device.OS == TargetPlatform.iOS)
            {
                clientType = "iOS App";
            }
            else if (Xamarin.Forms.Device.OS == TargetPlatform.WinPhone)
            {
                clientType = "WinPhone App";
            }
            else if (Xamarin.Forms.Device.OS == TargetPlatform.Windows)
            {
                clientType = "Windows App";
            }
            return clientType;
        }
        /// <summary>
        /// 
        /// 二维码扫描服务
        /// </summary>
        /// <param name="scanPage">扫描页面</param>
        /// <param name="page">扫描响应页面</param>
        public async Task QrScaning(ZXingScannerPage scanPage, Xamarin.Forms.Page page)
        {
            // Only configures scanPage and subscribes a handler, without pushing the page; the
            // caller shows the scanner itself. Each call adds another handler to the same page
            // instance.
            scanPage.DefaultOverlayBottomText = "自动扫描识别";
            scanPage.DefaultOverlayTopText = "对准二维码/条码";
            scanPage.DefaultOverlayShowFlashButton = false;
            scanPage.OnScanResult += (result) =>
            {
                // 停止分析结果
                scanPage.IsScanning = false;
                // 由于非UI线程中，弹出警示要写配置UI主线程
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    // The text is read before PopAsync, which removes the top page of page's
                    // navigation stack (normally the scanner), so later alerts and pushes appear
                    // on the response page.
                    string qrText = result.Text;
                    await page.Navigation.PopAsync();
                    try
                    {
                        // 是否泰微课的扫描结果
                        if (qrText.IndexOf("http://portal.example/Home/Twk_AddIn_Play/", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            long resourceId = 0;
                            // The id is the text after the last '/'; for example,
                            // ".../Twk_AddIn_Play/123" gives 123. A trailing slash or non-numeric
                            // text makes TryParse fail and leaves 0, which leads to the alert
                            // below.
                            if (qrText.LastIndexOf('/') > 0)
                            {
                                long.TryParse(qrText.Substring(qrText.LastIndexOf('/')+1), out resourceId);
                            }
                            if (resourceId == 0)
                            {
                                await page.DisplayAlert("错误", "你扫描的泰微课资源不存在！", "确定");
                                return;
                            }
                            Dictionary<string, object> pars = new Dictionary<string, object>();
                            pars.Add("resourceId", resourceId);
                            // Confirms that the resource exists before any navigation; a null
                            // ResponseResult gets the same not-found alert as a bad id.
                            var resourceResult = await WebApi.GetAsync<View_Resource>("http://api.example", "Resource/ResourceInfo", pars);
                            if (resourceResult.ResponseResult != null)
                            {
                                // A nonzero access result opens the resource item page; zero falls
                                // through to the purchase page.
                                if (await App.DataModel.ResourceAllowAccess(resourceId) != 0)
                                {
                                    await page.Navigation.PushAsync(new Pages.ResourceItemPage(resourceId));
                                }
                                else
                                {
                                    // 转向到购买页面
                                    Uri newUrl = new Uri(new Uri("http://web.example"), string.Format("App/ResourceLearn_Res_Purchase/{0}?access_token={1}", resourceId, App.DataModel.Token.AccessToken));
                                    // The purchase URL is relative to the web base; for example,
                                    // id 42 yields
                                    // "App/ResourceLearn_Res_Purchase/42?access_token=" followed
                                    // by the current access token.
                                    await page.Navigation.PushAsync(new Pages.WebPage(newUrl, "需要购买"));
                                }
                            }
                            else
                            {
                                await page.DisplayAlert("错误", "你扫描的泰微课资源不存在！", "确定");
                            }
                        }
                        // 是否泰微课的扫描结果，且是其它视频文件
                        else if (qrText.IndexOf("http://portal.example/Home/Twk_AddIn_ShowOther/", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // Parsed the same way as the id above, but here an unparsable id opens
                            // the scanned text in the system browser instead of showing an alert.
                            long _OtherresourceId = 0;
                            if (qrText.LastIndexOf('/') > 0)
                            {
                                long.TryParse(qrText.Substring(qrText.LastIndexOf('/') + 1), out _OtherresourceId);
                            }
                            if (_OtherresourceId == 0)
                            {
                                Device.OpenUri(new Uri(qrText));
                                return;
                            }
                            Dictionary<string, object> pars = new Dictionary<string, object>();
                            pars.Add("id", _OtherresourceId);
                            pars.Add("cliendIp", App.DataModel.Configuration.GetClientIp());
                            // When this lookup returns no result, the branch ends without an alert
                            // or navigation.
                            var apiResult = await WebApi.GetAsync<ResourceOtherInfo>("http://api.example", "Resource/VisitResourceOther", pars);
                            if (apiResult.ResponseResult != null)
                            {
                                // 是视频资源
                                if (apiResult.ResponseResult.Lb == 1)
                                {
                                    // 安卓平台，转向到自动全屏播放页面
                                    if (Device.OS == TargetPlatform.Android || Device.OS == TargetPlatform.Windows)
                                    {
                                        await page.Navigation.PushModalAsync(new Pages.VideoPlayerPage(apiResult.ResponseResult.Url, apiResult.ResponseResult.HeadTitle));
                                    }
                                    // 非安卓平台，转向到Application播放页面
                                    else
                                    {
                                        await page.Navigation.PushAsync(new Pages.VideoPlayerPage(apiResult.ResponseResult.Url, apiResult.ResponseResult.HeadTitle));
                                    }
                                }
                                else
                                {
                                    // Any value other than 1 opens a web page whose query carries
                                    // the id, the platform label from GetClientIp and the current
                                    // access token.
                                    Uri newUrl = new Uri(new Uri("http://web.example"), string.Format("App/Twk_AddIn_ShowOther/{0}?clientIP={1}&access_token={2}", _OtherresourceId, App.DataModel.Configuration.GetClientIp(), App.DataModel.Token.AccessToken));
                                    await page.Navigation.PushAsync(new Pages.WebPage(newUrl, "其它资源"));
                                }
                            }
                        }
                        // 是否LINK
                        else if (qrText.IndexOf("http://", StringComparison.OrdinalIgnoreCase) >= 0 || qrText.IndexOf("https://", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            Device.OpenUri(new Uri(qrText));
                        }
                        else
                        {
                            // Plain text that matches none of the patterns is shown as-is, so the
                            // user can still read it.
                            await page.DisplayAlert("扫描的二维码/条码", qrText, "确定");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from parsing, the web calls or navigation inside this main-thread
                        // callback are shown as an alert with the exception message; they cannot
                        // reach the scanner, because the async lambda passed as an Action returns
                        // nothing to await.
                        await page.DisplayAlert("系统异常错误", ex.Message, "确定");
                    }
                });
            };
        }

        public async Task CheckUpdater(Xamarin.Forms.Page page)
        {
            // Only Android is checked; on other platforms the method finishes without doing
            // anything.
            if (Device.OS == TargetPlatform.Android)
            {
                // Any failure here, such as a network error or a missing IAppInfo implementation,
                // ends the check with no prompt and nothing thrown to the caller.
                try
                {
                    AutoUpdaterInfo updaterInfo = new AutoUpdaterInfo();
                    //检查应用版本是否最新
                    var currentVerName = Xamarin.Forms.DependencyService.Get<IAppInfo>().GetVersionName();
                    var currentVerCode = Xamarin.Forms.DependencyService.Get<IAppInfo>().GetVersionCode();
                    var result = await WebApi.GetAsync<AutoUpdaterInfo>("http://api.example", "User/GetAndroidUpdaterInfo");
                    if (result.ResponseResult != null)
                    {
                        updaterInfo = result.ResponseResult;
                        if (!string.IsNullOrEmpty(updaterInfo.Version))
                        {
                            int serVerCode = 0;
                            // The server version is read as an integer build code; for example,
                            // "15" against a local code of 14 triggers the prompt. A non-numeric
                            // value parses as 0 and does not exceed a positive local code.
                            int.TryParse(updaterInfo.Version, out serVerCode);
                            if (serVerCode > currentVerCode)
                            {
                                // With a null page the update is detected but not offered; the
                                // prompt is moved to the main thread because the web call may
                                // resume elsewhere.
                                if (page != null)
                                {
                                    Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                                    {
                                        bool b = await page.DisplayAlert("信息", "发现有新的版本，现在下载更新吗？", "下载", "取消");
                                        if (b)
                                        {
                                            // The download URL is opened by the system handler
                                            // only when the user chooses the first button.
                                            Device.OpenUri(new Uri(updaterInfo.DownloadUrl));
                                        }
                                    });
                                }
                            }
                        }
                    }

                }
                catch (Exception)
                {

                }
            }
        }



        /// <summary>
        /// 
        /// 用户登录合作服务器
        /// </summary>
        /// <param name="username">用户姓名</param>
        /// <param name="password">用户口令</param>
        public async Task<bool> Login(string username, string password)
        {
            // Returns true only when the token response contains access_token and the userinfo
            // response contains UserId; in every other case the result is false or an exception.
            bool isLogin = false;
            try
            {
                HttpClient http = new HttpClient();
                // Form fields for an OAuth 2 resource-owner password grant, sent form-url-encoded
                // in the POST below.
                var parms = new Dictionary<string, string>
                {
                    {"grant_type", "password"},
                    {"username",username},
                    {"password",password}
                };
                var content = new FormUrlEncodedContent(parms);
                // Client authentication uses the Basic scheme: the client credential pair is sent
                // as Base64 of its ASCII bytes.
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.GetEncoding("ASCII").GetBytes("CLIENT_ID:CLIENT_SECRET")));
                Uri url = new Uri(new Uri("http://login.example"), "/OAuth/Token");
                var httpResponse = await http.PostAsync(url, content);
                var result = await httpResponse.Content.ReadAsStringAsync();
                // Parsed as dynamic JSON; the JValue test means a missing access_token (the
                // indexer yields null) or a non-primitive one sends control to the clearing
                // branch.
                dynamic jsonResult = JsonConvert.DeserializeObject<dynamic>(result);
                if (jsonResult != null && jsonResult["access_token"] is Newtonsoft.Json.Linq.JValue)
                {
                    App.DataModel.Token.AccessToken = (jsonResult["access_token"] as Newtonsoft.Json.Linq.JValue).ToString();
                    App.DataModel.Token.RefreshToken = (jsonResult["refresh_token"] as Newtonsoft.Json.Linq.JValue).ToString();
                    App.DataModel.Token.TokenType = (jsonResult["token_type"] as Newtonsoft.Json.Linq.JValue).ToString();
                    // expires_in is parsed with int.Parse, so "3600" becomes 3600; a non-integer
                    // value throws and ends in the catch below.
                    App.DataModel.Token.ExpiresIn = int.Parse((jsonResult["expires_in"] as Newtonsoft.Json.Linq.JValue).ToString());
                    // Requested only after the token fields have been stored in
                    // App.DataModel.Token.
                    var userInfoResult = await WebApi.GetAsync<dynamic>("http://login.example", "User/userinfo");
                    if (userInfoResult.ResponseResult != null)
                    {
                        if (userInfoResult.ResponseResult["UserId"] is Newtonsoft.Json.Linq.JValue)
                        {
                            UserPreferences pref = CurrentUser;
                            pref.UserID = int.Parse((userInfoResult.ResponseResult["UserId"] as Newtonsoft.Json.Linq.JValue).ToString());
                            pref.UserName = (userInfoResult.ResponseResult["UserName"] as Newtonsoft.Json.Linq.JValue).ToString();
                            pref.Name = (userInfoResult.ResponseResult["Name"] as Newtonsoft.Json.Linq.JValue).ToString();
                            pref.AccessToken = App.DataModel.Token.AccessToken;
                            pref.RefreshToken = App.DataModel.Token.RefreshToken;
                            // The password is blanked before saving, so the stored preferences
                            // keep the tokens and user details but not the password.
                            pref.Password = "";
                            // Records the local time of this login next to ExpiresIn.
                            pref.LastRefreshTime = DateTime.Now;
                            pref.TokenType = App.DataModel.Token.TokenType;
                            pref.ExpiresIn = App.DataModel.Token.ExpiresIn;
                            // 保存用户登录信息，保证一次登录就可以做任意程序的测试
                            await pref.Save();
                            isLogin = true;
                        }
                    }
                }
                else
                {
                    // Reached only when the token response lacks access_token; a missing UserId in
                    // userinfo instead leaves the tokens set and returns false without clearing
                    // anything.
                    App.DataModel.Token.AccessToken = "";
                    App.DataModel.Token.RefreshToken = "";
                    // 清空选课包里的课程
                    await Data.DataAccessLayer.Current.DeleteUser_Student_BagAsync();
                    // 清空用户登录信息
                    await Data.DataAccessLayer.Current.DeleteUserPreferencesAsync();
                }
                // Runs after either branch, so CurrentUser reflects what storage now holds, or a
                // new empty instance when nothing is stored.
                await InitAsync();
            }
            catch (Exception ex)
            {
                // Callers see a plain Exception that carries only the message; the original
                // exception type and stack trace are not kept.
                throw new Exception(ex.Message);
            }
            return await Task.FromResult(isLogin);
        }


        /// <summary>
        /// 
        /// 用户登录合作服务器
        /// <param name="encryptedToken">加密的用户参数Token</param>
        /// </summary>
        public async Task<bool> Login(string encryptedToken)
        {
            // Same flow as the password overload, but the tokens arrive as Base64 AES-CBC
            // ciphertext of a JSON object with camelCase keys, so no request is made to the token
            // endpoint.
            bool isLogin = false;
            try
            {
                // IV及密钥的长度均为16字节
                byte[] iv = Encoding.UTF8.GetBytes("KEY_PLACEHOLDER_");
                //初始化加密对象
                ICryptographicKey symmetricKey = WinRTCrypto.SymmetricKeyAlgorithmProvider.OpenAlgorithm(SymmetricAlgorithm.AesCbcPkcs7).CreateSymmetricKey(iv);
                // Input that is not valid Base64 throws here; a wrong key or damaged ciphertext
                // throws in Decrypt or produces text that is not JSON, and all of these end in the
                // catch below.
                var rawContent = Convert.FromBase64String(encryptedToken);
                //使用加密对象解密
                var decrypted = WinRTCrypto.CryptographicEngine.Decrypt(symmetricKey, rawContent);
                dynamic jsonResult = JsonConvert.DeserializeObject<dynamic>(Encoding.UTF8.GetString(decrypted, 0, decrypted.Length));
                if (jsonResult != null && jsonResult["accessToken"] is Newtonsoft.Json.Linq.JValue)
                {
                    App.DataModel.Token.AccessToken = (jsonResult["accessToken"] as Newtonsoft.Json.Linq.JValue).ToString();
                    App.DataModel.Token.RefreshToken = (jsonResult["refreshToken"] as Newtonsoft.Json.Linq.JValue).ToString();
                    // TokenType is fixed rather than read from the decrypted payload.
                    App.DataModel.Token.TokenType = "Bearer";
                    App.DataModel.Token.ExpiresIn = int.Parse((jsonResult["expiresIn"] as Newtonsoft.Json.Linq.JValue).ToString());

                    // From here on, the user details are fetched, copied onto CurrentUser and
                    // saved exactly as in the password overload.
                    var userInfoResult = await WebApi.GetAsync<dynamic>("http://login.example", "User/userinfo");
                    if (userInfoResult.ResponseResult != null)
                    {
                        if (userInfoResult.ResponseResult["UserId"] is Newtonsoft.Json.Linq.JValue)
                        {
                            UserPreferences pref = CurrentUser;
                            pref.UserID = int.Parse((userInfoResult.ResponseResult["UserId"] as Newtonsoft.Json.Linq.JValue).ToString());
                            pref.UserName = (userInfoResult.ResponseResult["UserName"] as Newtonsoft.Json.Linq.JValue).ToString();
                            pref.Name = (userInfoResult.ResponseResult["Name"] as Newtonsoft.Json.Linq.JValue).ToString();
                            pref.AccessToken = App.DataModel.Token.AccessToken;
                            pref.RefreshToken = App.DataModel.Token.RefreshToken;
                            pref.Password = "";
                            pref.LastRefreshTime = DateTime.Now;
                            pref.TokenType = App.DataModel.Token.TokenType;
                            pref.ExpiresIn = App.DataModel.Token.ExpiresIn;
                            // 保存用户登录信息，保证一次登录就可以做任意程序的测试
                            await pref.Save();
                            isLogin = true;
                        }
                    }
                }
                else
                {
                    // As in the other overload, only a missing accessToken leads to clearing the
                    // tokens and the stored bag and preferences.
                    App.DataModel.Token.AccessToken = "";
                    App.DataModel.Token.RefreshToken = "";
                    // 清空选课包里的课程
                    await Data.DataAccessLayer.Current.DeleteUser_Student_BagAsync();
                    // 清空用户登录信息
                    await Data.DataAccessLayer.Current.DeleteUserPreferencesAsync();
                }
                // Reloads CurrentUser from storage after either branch.
                await InitAsync();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return await Task.FromResult(isLogin);
        }

        /// <summary>
        /// 
        /// 获取课程媒体文件（图片）
        /// </summary>
        /// <param name="courseId">课程ID</param>
        /// <param name="mediafileName">媒体文件名</param>
        public string GetMediaImageUrl(int courseId, string mediafileName)
        {
            // Builds a media request from the server base plus "Public/GetMediaImage"; for
            // example, course 7 and "a.png" give the path "/upfiles/7/a.png", sent as
            // media=%2Fupfiles%2F7%2Fa.png&overwrite=0&fix=1&showplay=1.
            string url = ManagerServer;
            if (!url.EndsWith("/")) url += "/";
            url += "Public/GetMediaImage";
            string path = "";
            // A leading and a trailing slash are added only when the virtual path constant lacks
            // them, so the course folder always follows exactly the slash added here.
            if (!ManagerServerVirtualPath.StartsWith("/")) path = "/";
            path += ManagerServerVirtualPath;
            if (!ManagerServerVirtualPath.EndsWith("/")) path += "/";
            path += string.Format("{0}/{1}", courseId, mediafileName);
            // WebUtility.UrlEncode turns each '/' into %2F and a space into '+', so the whole path
            // travels as a single query value.
            url += string.Format("?media={0}&overwrite=0&fix=1&showplay=1", WebUtility.UrlEncode(path));
            return url;
        }    
    }
}
