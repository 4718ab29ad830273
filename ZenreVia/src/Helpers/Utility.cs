/*
 * Gathers the app's static helpers: photo and QR handling, runtime permissions, SMS verification,
 * login and logout state, group join requests, location and free-resource checks, avatar caching,
 * chunked file upload and download against the storage server, and small text formatters. Every
 * helper that talks to WebApi first calls WebApi.Init with the current access token and a server
 * address from App.DataModel.AuthHelper, so App.DataModel and its Token must exist before those
 * helpers run. User state lives in Settings: GetLoginUserInfoAsync fills it, Logout clears it, and
 * IsInRole, ApplyforAddGroupAsync and the refresh-time checks read it. Avatar lookups go through
 * an in-memory dictionary that sits in front of a seven-day file cache in the temp folder. Most of
 * the network helpers catch exceptions, write them to the console and return a fallback such as
 * null, false, 0, -1 or "" instead of throwing.
 */
using Acr.UserDialogs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.Geolocator.Abstractions;
using Plugin.Permissions.Abstractions;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using ZenreVia.Data;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.PhotoView;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using XamControls.Helpers;
using Xamarin.Forms;
using Plugin.Geolocator;
using System.Threading;

namespace ZenreVia.Helpers
{
    /// <summary>
    /// Holds only static members, so all of its state is process-wide: the avatar dictionary below
    /// and whatever it writes into Settings and App.DataModel.
    /// </summary>
    public class Utility
    {

        /// <summary>
        /// This prefix joined with the user id forms the push-service user name, and
        /// GetTorsavioUserId strips it again, so changing it breaks lookups of existing names.
        /// </summary>
        public const string JiguangUserNamePrefix = "torsavio_";
        /// <summary>
        /// Size in bytes of every read buffer and upload chunk in this class (131072 bytes);
        /// UploadLargeFileAsync also sends it to the server as the chunk size.
        /// </summary>
        public const int READBUFFER_SIZE = 128 * 1024;
        /// <summary>
        /// Placeholder image name that the avatar helpers return for a user when no downloaded file
        /// can be used; GetCacheAvatarSourceAsync compares cached values against it to decide
        /// whether to try again.
        /// </summary>
        public const string SINGLEAVATARFILE = "Employee.png";
        /// <summary>
        /// Placeholder image name for a group avatar, used in the same way as SINGLEAVATARFILE when
        /// lb is not 0.
        /// </summary>
        public const string GROUPAVATARFILE = "People.png";

        /// <summary>
        /// Maps keys of the form "{lb}_{id}" to a local file path or to a placeholder name; it
        /// lives for the whole process and is only ever added to, never cleared, not even by
        /// Logout.
        /// </summary>
        private static Dictionary<string, string> _avatarCacheDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Opens the photo viewer on the given list; the index passed to each button callback is a
        /// position in photos, so the list must not change while the viewer is open.
        /// </summary>
        public static void ShowPhoto(List<Photo> photos, Page ownPage)
        {
            try
            {
                PhotoBrowser Browser = new PhotoBrowser
                {
                    Photos = photos,
                    ActionButtonPressed = (index) =>
                    {
                        // The action button just closes the viewer through the static
                        // PhotoBrowser.Close rather than the local instance.
                        PhotoBrowser.Close();
                    },
                    DownloadButtonPressed = (index) =>
                    {
                        // The download runs on the main thread because DownloadImageAsync may show
                        // a permission request first; the callback itself does not wait for the
                        // save to finish.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await DownloadImageAsync(photos[index].URL);
                        });
                    },
                    QrButtonPressed = (index) =>
                    {
                        // The viewer is closed before the message goes out, so whichever
                        // subscriber handles "GetQrTextUrl" works on ownPage and not on top of the
                        // viewer; the photo URL is the message sender and the page its argument.
                        PhotoBrowser.Close();

                        MessagingCenter.Send<string, Page>(photos[index].URL, "GetQrTextUrl", ownPage);
                    }

                };
                Browser.Show();
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
        }

        /// <summary>
        /// Opens the same viewer for video items, offering only a close button, with no download or
        /// QR callbacks.
        /// </summary>
        public static void ShowVideo(List<Photo> photos, Page ownPage)
        {
            try
            {
                PhotoBrowser Browser = new PhotoBrowser
                {
                    Photos = photos,
                    ActionButtonPressed = (index) =>
                    {
                        PhotoBrowser.Close();
                    }
                };
                Browser.Show();
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
        }

        /// <summary>
        /// Saves an image into the device's image storage: a path that exists on disk is read and
        /// saved under its own file name, and anything else is treated as a URL and downloaded
        /// first. Nothing happens if storage permission is refused.
        /// </summary>
        public static async Task DownloadImageAsync(string imagePath)
        {
            bool isGranted = await HasRequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Storage);
            if (!isGranted)
            {
                return;
            }
            string imageUrl = imagePath;

            // File.Exists is what separates a local path from a remote URL; a URL string is never
            // found on disk, so it takes the download branch.
            if (File.Exists(imageUrl))
            {
                byte[] bData = File.ReadAllBytes(imageUrl);
                string fileName = string.Empty;
                // The name is taken after the last '/', or after the last '\' when no '/' sits
                // past position 0. With neither, fileName stays "", and for "/a/b/photo.png" it
                // becomes "photo.png".
                int index = imageUrl.LastIndexOf("/");
                if (index > 0)
                {
                    fileName = imageUrl.Substring(index + 1);
                }
                else
                {
                    index = imageUrl.LastIndexOf("\\");
                    if (index > 0)
                    {
                        fileName = imageUrl.Substring(index + 1);
                    }
                }
                // A name that ends in a bare dot gets a "jpg" extension appended, so "photo." is
                // saved as "photo.jpg".
                if (fileName.EndsWith("."))
                {
                    fileName += "jpg";
                }
                DependencyService.Get<IFileManager>().SaveImageToFilePath(fileName, bData);
            }
            else
            {
                // The download is event-based: this method returns once the request has started,
                // and the save happens later inside the completion handler.
                var wc = new System.Net.WebClient();
                wc.DownloadDataCompleted += (s, e) =>
                {
                    // The client is disposed first in the handler so that it is released on every
                    // path, including errors and cancellation, which simply skip the save.
                    wc.Dispose();
                    if (e.Error != null || e.Cancelled)
                    {
                        return;
                    }
                    byte[] bData = e.Result;
                    // Downloaded bytes go to the SaveImageToFilePath overload that takes no file
                    // name, so the IFileManager implementation picks the name for them.
                    DependencyService.Get<IFileManager>().SaveImageToFilePath(bData);
                };
                wc.DownloadDataAsync(new Uri(imageUrl));
            }
        }

        /// <summary>
        /// Reads the image behind a local path or URL, decodes a QR code from it and, when one is
        /// found, sends the first decoded text as a "GetQrText" message with ownPage as the
        /// argument. Nothing is sent when permission is refused, the download fails, or no code is
        /// found.
        /// </summary>
        public static async Task GetQrTextAsync(string imagePath, Page ownPage)
        {
            bool isGranted = await HasRequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Storage);
            if (!isGranted)
            {
                return;
            }

            string imageUrl = imagePath;

            if (File.Exists(imageUrl))
            {
                byte[] bData = File.ReadAllBytes(imageUrl);
                
                var resultStrArray = await QRCodeDecodeAsync(bData);
                if (resultStrArray != null && resultStrArray.Length > 0)
                {
                    MessagingCenter.Send<string, Page>(resultStrArray[0], "GetQrText", ownPage);
                }

            }
            else
            {
                var wc = new System.Net.WebClient();
                // The handler is an async lambda on an event, so the caller of GetQrTextAsync
                // cannot await the decode; it has already returned by the time the message is
                // sent.
                wc.DownloadDataCompleted += async (s, e) =>
                {
                    wc.Dispose();
                    if (e.Error != null || e.Cancelled)
                    {
                        return;
                    }
                    byte[] bData = e.Result;

                    var resultStrArray = await QRCodeDecodeAsync(bData);
                    if (resultStrArray != null && resultStrArray.Length > 0)
                    {
                        MessagingCenter.Send<string, Page>(resultStrArray[0], "GetQrText", ownPage);
                    }
                };
                wc.DownloadDataAsync(new Uri(imageUrl));
            }
        }

        /// <summary>
        /// Decodes one QR code from encoded image bytes using Android's bitmap decoder and ZXing,
        /// returning a one-element array with the text, or null when nothing was decoded or
        /// anything threw.
        /// </summary>
        public static async Task<string[]> QRCodeDecodeAsync(byte[] data)
        {
            try
            {
                // Delay(0) finishes at once, so all the decoding below runs synchronously on the
                // calling thread.
                await Task.Delay(0);
                List<byte> buffer = new List<byte>();

                int w = 0;
                int h = 0;
                // DecodeByteArray handles any image format Android can read; if the bytes are not
                // an image it gives back null, the next line throws, and the catch turns that into
                // a null result.
                Android.Graphics.Bitmap bmp = Android.Graphics.BitmapFactory.DecodeByteArray(data, 0, data.Length);
                w = bmp.Width;
                h = bmp.Height;
                int[] pixels = new int[w * h];
                bmp.GetPixels(pixels, 0, bmp.Width, 0, 0, w, h);
                // Repacks the ARGB ints into 3 bytes per pixel in R, G, B order, the layout
                // RGBLuminanceSource expects for this width and height. A 100 x 100 image gives
                // 10000 pixels and 30000 bytes; alpha is dropped.
                for (int i = 0; i < pixels.Length; i++)
                {
                    Android.Graphics.Color color = new Android.Graphics.Color(pixels[i]);
                    buffer.Add((byte)color.R);
                    buffer.Add((byte)color.G);
                    buffer.Add((byte)color.B);
                }

                var lsImage = new ZXing.RGBLuminanceSource(buffer.ToArray(), w, h);
                // HybridBinarizer turns the luminance values into black and white using local
                // thresholds before the QR reader looks for finder patterns.
                var bba = new ZXing.Common.HybridBinarizer(lsImage);
                var bb = new ZXing.BinaryBitmap(bba);
                ZXing.QrCode.QRCodeReader qr = new ZXing.QrCode.QRCodeReader();
                // When no code is found, decode either gives null or throws; both end in the null
                // return below.
                var rs = qr.decode(bb);
                if (rs != null)
                {
                    return new string[] { rs.Text };
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Returns true only when the permission ends up Granted: the current status is checked
        /// first, and a request dialog is shown only when it is not already granted. Any other
        /// status or an exception gives false.
        /// </summary>
        public static async Task<bool> HasRequestPermissionsAsync(Permission permission)
        {
            bool has = false;
            try
            {
                var status = await Plugin.Permissions.CrossPermissions.Current.CheckPermissionStatusAsync(permission);
                if (status != PermissionStatus.Granted)
                {
                    var results = await Plugin.Permissions.CrossPermissions.Current.RequestPermissionsAsync(permission);
                    //Best practice to always check that the key exists
                    if (results.ContainsKey(permission))
                    {
                        status = results[permission];
                    }
                }

                if (status == PermissionStatus.Granted)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return has;
        }

        

        /// <summary>
        /// Checks an SMS code against the message id that SendSmsCodeAsync returned. The pair
        /// "msgId,code" is encrypted, posted to the auth server, and the decrypted reply decides
        /// the result; any exception gives false.
        /// </summary>
        public static async Task<bool> ValidSmsCodeAsync(string msgId, string code)
        {
            bool isValid = false;
            try
            {
                // Without a user token yet, as during sign-up or password recovery, a
                // client-credentials token is fetched first so the call can still be authorised.
                if (string.IsNullOrEmpty(App.DataModel.Token.AccessToken))
                {
                    await App.DataModel.GetAccessTokenCredentialsGrant();
                }
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.AuthServer);

                SymmetricEncrypt symmetricEncrypt = new SymmetricEncrypt();
                string userMsg = string.Format("{0},{1}", msgId, code);

                string param = symmetricEncrypt.EncryptString(userMsg);
                var result = await WebApi.PostAsync<string>(App.DataModel.AuthHelper.AuthServer, "User/ValidSmsCode", param);
                string resultStr = symmetricEncrypt.DecryptString(result.ResponseResult);

                // The reply must contain the message id and be exactly "1" once every copy of the
                // id is removed. With msgId "abc", the reply "abc1" is valid, while "abc0" or "1"
                // alone is not.
                if (resultStr.IndexOf(msgId) >= 0 && resultStr.Replace(msgId, "") == "1")
                {
                    isValid = true;
                }
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
            return isValid;
        }

        /// <summary>
        /// Asks the auth server to text a code to the phone number and returns the msg_id read from
        /// the decrypted JSON reply; that id is what ValidSmsCodeAsync needs later. On any failure
        /// it returns "".
        /// </summary>
        public static async Task<string> SendSmsCodeAsync(string phoneNumber)
        {
            string msgId = "";
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.AuthServer);
                Dictionary<string, object> myQuery = new Dictionary<string, object>();
                myQuery.Add("phoneNumber", phoneNumber);

                var result = await WebApi.PostAsync<string>(App.DataModel.AuthHelper.AuthServer, "User/SendSmsCode", myQuery);
                SymmetricEncrypt symmetricEncrypt = new SymmetricEncrypt();
                string resultStr = symmetricEncrypt.DecryptString(result.ResponseResult);

                // The anonymous object only serves as a type template for
                // DeserializeAnonymousType; a reply without msg_id leaves the value "".
                var ha = new { msg_id = "" };
                ha = JsonConvert.DeserializeAnonymousType(resultStr, ha);
                msgId = ha.msg_id;
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }

            return msgId;
        }


        /// <summary>
        /// Loads the signed-in user from the auth server into Settings and registers the device
        /// with the push service under the derived user name. Returns true only when a user object
        /// came back and every step finished without throwing.
        /// </summary>
        public static async Task<bool> GetLoginUserInfoAsync()
        {
            bool isGetUserInfo = false;
            try
            {
                // WebApi is initialised with the resource server while the request itself names
                // the auth server explicitly.
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                var result = await WebApi.GetAsync<UserInfo>(App.DataModel.AuthHelper.AuthServer, "User/userinfo");
                if (result.ResponseResult != null)
                {
                    Settings.UserId = result.ResponseResult.UserId;
                    Settings.UserName = result.ResponseResult.UserName;
                    Settings.UserXm = result.ResponseResult.Name;
                    Settings.RoleNames = result.ResponseResult.RoleNames;
                    Settings.PhoneNumber = result.ResponseResult.PhoneNumber;
                    // The stored password is cleared once the user info is loaded, so the token is
                    // what keeps the session from here on.
                    Settings.Password = "";
                    // JmUserName has to be set before the three push calls below, since the alias
                    // and the registration both use it.
                    Settings.JmUserName = GetJiguangUserName(Settings.UserId);

                    DependencyService.Get<IJiguang>().GetRegistrationID();

                    DependencyService.Get<IJiguang>().SetAliasAndTags(Settings.JmUserName);
                    // Registration uses Settings.JmPassword, which this method does not set, so it
                    // must already hold a value from elsewhere.
                    DependencyService.Get<IJiguang>().Register(Settings.JmUserName, Settings.JmPassword);
                    isGetUserInfo = true;
                }
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
            return isGetUserInfo;
        }

        /// <summary>
        /// Signs the user out: detaches the push alias and session, resets every user and cache
        /// field in Settings, then starts wiping the local database.
        /// </summary>
        public static void Logout()
        {
            DependencyService.Get<IJiguang>().SetAliasAndTags("");
            DependencyService.Get<IJiguang>().Logout();
            Settings.AccessToken = "";
            Settings.RefreshToken = "";
            // -1 marks "nobody signed in"; ApplyforAddGroupAsync, for one, returns at once while
            // UserId is 0 or less.
            Settings.UserId = -1;
            Settings.UserName = "";
            Settings.UserXm = "";
            Settings.RoleNames = "";
            Settings.PhoneNumber = "";
            Settings.Password = "";
            Settings.JmUserName = "";
            // Zeroing the refresh ticks puts the stored time far in the past, so the next
            // IsFreeResourceAsync and RefreshChatStautsAsync calls go to the server again.
            Settings.LastRefreshChatStatusTimeTicks = 0;
            Settings.LastRefreshFreeStatusTimeTicks = 0;
            Settings.LastRefreshTimeTicks = 0;
            Settings.AllowChatTeacherToTeacher = 0;
            Settings.AllowChatTeacherToStudent = 0;
            Settings.AllowChatStudentToStudent = 0;
            if (App.DataModel != null && App.DataModel.Db != null)
            {
                // The delete is started without being awaited: the empty continuation only hooks
                // the awaiter, and Logout returns before the database is empty.
                var awaiter = App.DataModel.Db.DeleteAllDbAsync().GetAwaiter();
                awaiter.OnCompleted(() =>
                {
                });
            }
        }

        /// <summary>
        /// Lets the signed-in user ask to join a chat group. Non-teachers may only apply to class
        /// groups; an existing membership is reported, and after confirmation a join request notice
        /// is posted to the resource server and the user is told to wait for review.
        /// </summary>
        public static async Task ApplyforAddGroupAsync(View_Chat_Group viewChatGroup, Page contentPage)
        {
            if (Settings.UserId <= 0)
            {
                return;
            }
            // Role names are compared case-insensitively by IsInRole, so "teacher" in the role
            // list also passes this check.
            if (!IsInRole("Teacher") && viewChatGroup.Lb != (int)ChatGroupLb.Class)
            {
                await contentPage.DisplayAlert("信息", $"对不起，你不能加入群组：“{viewChatGroup.GroupName}”!", "确定");
                return;
            }

            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            Dictionary<string, object> query = new Dictionary<string, object>();
            query.Add("groupId", viewChatGroup.GroupId);
            var userInGroupResult = await WebApi.GetAsync<List<View_Chat_UserInGroup>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetUserInGroups", query);

            // Any non-empty result from GetUserInGroups for this group is taken as "already a
            // member" and stops the request.
            if (userInGroupResult.ResponseResult != null && userInGroupResult.ResponseResult.Count > 0)
            {
                await contentPage.DisplayAlert("信息", $"你已经加入了群组：“{viewChatGroup.GroupName}”!", "确定");
                return;
            }
            
            bool isApply = await contentPage.DisplayAlert("信息", $"申请加入群组：“{viewChatGroup.GroupName}”!", "确定", "取消");
            if (isApply)
            {
                var progressDialog = UserDialogs.Instance;
                // The loading dialog has to be hidden by hand; it is hidden below once the post
                // returns.
                var dlg = progressDialog.Loading("处理中...", null, null, true, MaskType.None);
                dlg.Show();

                InformToMember member = new InformToMember();
                // The notice is addressed to a single member, the user id carried on the group
                // record, and not to the applicant.
                member.UserId = viewChatGroup.UserId;
                member.UserXm = "";

                InformTo informTo = new InformTo();
                // Maps the group kind to the notice's target type; SchoolClass and Class both
                // become ChatGroup, and any other kind leaves ToGroupType at its default value.
                switch (viewChatGroup.Lb)
                {
                    case (int)ChatGroupLb.City:
                        informTo.ToGroupType = InformToGroupType.City;
                        break;
                    case (int)ChatGroupLb.County:
                        informTo.ToGroupType = InformToGroupType.County;
                        break;
                    case (int)ChatGroupLb.School:
                        informTo.ToGroupType = InformToGroupType.School;
                        break;
                    case (int)ChatGroupLb.SchoolClass:
                    case (int)ChatGroupLb.Class:
                        informTo.ToGroupType = InformToGroupType.ChatGroup;
                        break;
                }
                informTo.GroupKey = viewChatGroup.OwnKey;
                informTo.GroupName = viewChatGroup.GroupName;
                informTo.ChatGroupId = viewChatGroup.GroupId;
                informTo.Members = new List<InformToMember>() { member };

                InformContent informContent = new InformContent();
                informContent.ContentText = $"{Settings.UserXm} 申请加入群组：“{viewChatGroup.GroupName}”。";

                InformAction informAction = new InformAction();
                informAction.AcceptText = "同意";
                informAction.CancelText = "拒绝";
                informAction.WaitText = "待审";

                Inform inform = new Inform();
                inform.CreateDate = DateTime.UtcNow;
                inform.InformLb = 0;
                inform.GroupId = 0;
                inform.SendUserId = Settings.UserId;
                // Action, content and target are each serialised to JSON strings inside the
                // Inform, and the whole Inform is then serialised again, so the server receives
                // JSON holding JSON strings.
                inform.ActionJson = JsonConvert.SerializeObject(informAction);
                inform.InformContentJson = JsonConvert.SerializeObject(informContent);
                inform.InformToJson = JsonConvert.SerializeObject(informTo);
                string param = JsonConvert.SerializeObject(inform);

                var result = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/ApplyforAddGroup", param);
                dlg.Hide();
                // The server's result counts as success only when it is greater than 0; for any
                // other value the user sees no message.
                if (result.ResponseResult > 0)
                {
                    await contentPage.DisplayAlert("", $"你已经成功申请加入群组：“{viewChatGroup.GroupName}”，请等待审核！", "确定");
                }
            }
        }

        /// <summary>
        /// Gets the device position and also stores it in App.DataModel.LocalPositon, returning
        /// null when permission is refused, location is unsupported or off, or lookup fails.
        /// </summary>
        public static async Task<Position> GetCurrentLocation()
        {
            Position position = null;
            try
            {
                bool isGranted = await HasRequestPermissionsAsync(Permission.LocationWhenInUse);
                if (!isGranted)
                {
                    return null;
                }
                var locator = CrossGeolocator.Current;
                // Asks the geolocator for about 100 m accuracy, which is enough for a
                // location-based check and faster to obtain than a precise fix.
                locator.DesiredAccuracy = 100;
                if (!CrossGeolocator.IsSupported || !locator.IsGeolocationAvailable || !locator.IsGeolocationEnabled)
                {
                    App.DataModel.LocalPositon = null;
                    return null;
                }
                // A cached last-known fix is used when there is one, which avoids waiting for the
                // GPS.
                position = await locator.GetLastKnownLocationAsync();
                if (position != null)
                {
                    App.DataModel.LocalPositon = position;
                    return position;
                }
                // The fresh fix is requested on the main thread, and the TaskCompletionSource lets
                // this method wait for that lambda; TrySetResult runs after both success and
                // failure, so the await always finishes.
                var positionTcs = new TaskCompletionSource<bool>();
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        // Waits at most 10 seconds for a fix; a timeout or other error drops to
                        // the catch and leaves LocalPositon null.
                        position = await locator.GetPositionAsync(TimeSpan.FromSeconds(10), null, false);
                        App.DataModel.LocalPositon = position;
                    }
                    catch (Exception xe)
                    {
                        Console.WriteLine(xe);
                        App.DataModel.LocalPositon = null;
                    }
                    positionTcs.TrySetResult(true);
                });
                await positionTcs.Task;
                // The result is read back from the shared field because the lambda stored it
                // there; null means no fix was obtained.
                position = App.DataModel.LocalPositon;
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
                App.DataModel.LocalPositon = null;
            }

            return position;
        }

        /// <summary>
        /// Says whether free resources are available at the user's location, asking the server at
        /// most about once a day and otherwise answering from Settings.IsFreeResource, where 1 is
        /// free, 0 is not free and -1 records a failed request.
        /// </summary>
        public static async Task<bool> IsFreeResourceAsync()
        {
            int isCache = Settings.IsFreeResource;
            double cacheSecond = 24 * 60 * 60;
            DateTime lastTime = new DateTime(Settings.LastRefreshFreeStatusTimeTicks);
            TimeSpan dateDiff = lastTime.Subtract(DateTime.UtcNow).Duration();
            // Refreshes once the last check is older than 86300 seconds, since 86400 minus more
            // than 86300 falls below 100, or whenever the cached value is 0 or -1. A check 3 hours
            // old with value 1 is answered from the cache.
            if (cacheSecond - dateDiff.TotalSeconds < 100 || isCache <= 0)
            {
                Position position = await GetCurrentLocation();

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                Dictionary<string, object> query = new Dictionary<string, object>();
                // Without a position the server is sent latitude and longitude 0.0 rather than
                // skipping the request.
                query.Add("latitude", position == null ? 0.0d : position.Latitude);
                query.Add("longitude", position == null ? 0.0d : position.Longitude);
                var result = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Cw/IsFreeResourceForLocation", query);
                if (!result.IsError)
                {
                    // The time is stored only on success; on error, -1 is stored without a new
                    // time, and -1 alone forces another server request on the next call.
                    Settings.LastRefreshFreeStatusTimeTicks = DateTime.UtcNow.Ticks;
                    if (result.ResponseResult > 0)
                    {
                        isCache = 1;
                        Settings.IsFreeResource = isCache;
                    }
                    else
                    {
                        isCache = 0;
                        Settings.IsFreeResource = isCache;
                    }
                }
                else
                {
                    isCache = -1;
                    Settings.IsFreeResource = isCache;
                }
            }
            if (isCache > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reloads the three chat permission flags from the resource server's public settings into
        /// Settings, as ints taken from fields of a JSON object.
        /// </summary>
        public static async Task RefreshChatStautsAsync()
        {
            double cacheSecond = 2 * 60;
            DateTime lastTime = new DateTime(Settings.LastRefreshFreeStatusTimeTicks);
            TimeSpan dateDiff = lastTime.Subtract(DateTime.UtcNow).Duration();
            // With a 120-second window, the reload happens once more than 20 seconds have passed
            // since the stored ticks, measured from LastRefreshFreeStatusTimeTicks; this method
            // does not update those ticks itself.
            if (cacheSecond - dateDiff.TotalSeconds < 100)
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var result = await WebApi.GetAsync<string>(App.DataModel.AuthHelper.ResourceServer, "Inform/PublicSetting");

                // JObject.Parse throws on a null or non-object reply, and that exception is not
                // caught here, so it reaches the caller.
                var chatStatusJobj = JObject.Parse(result.ResponseResult);
                if (chatStatusJobj == null)
                {
                    return;
                }
                Settings.AllowChatTeacherToTeacher = chatStatusJobj["AllowChatTeacherToTeacher"].Value<int>();
                Settings.AllowChatTeacherToStudent = chatStatusJobj["AllowChatTeacherToStudent"].Value<int>();
                Settings.AllowChatStudentToStudent = chatStatusJobj["AllowChatStudentToStudent"].Value<int>();
            }
        }

        /// <summary>
        /// Turns a bit-flag answer into letters: bit 1 is A, 2 is B, 4 is C and 8 is D, always in
        /// that order. 5 gives "AC", 15 gives "ABCD", and 0 or a negative value gives "".
        /// </summary>
        public static string GetAnswerString(int answer)
        {
            string answerStr = "";
            if (answer > 0)
            {
                if ((answer & 1) == 1)
                {
                    answerStr += "A";
                }
                if ((answer & 2) == 2)
                {
                    answerStr += "B";
                }
                if ((answer & 4) == 4)
                {
                    answerStr += "C";
                }
                if ((answer & 8) == 8)
                {
                    answerStr += "D";
                }
            }
            return answerStr;
        }

        /// <summary>
        /// Removes every page on the navigation stack whose short class name equals typeName,
        /// without the namespace.
        /// </summary>
        public static void RemovePage(INavigation navigation, string typeName)
        {
            try
            {
                List<Page> removePages = new List<Page>();
                foreach (Page page in navigation.NavigationStack)
                {
                    if (page.GetType().Name == typeName)
                    {
                        removePages.Add(page);
                    }
                }
                // Pages are collected first and removed in a second loop because removing from
                // NavigationStack while enumerating it would throw.
                foreach (Page page in removePages)
                {
                    navigation.RemovePage(page);
                }
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
        }

        /// <summary>
        /// Returns the first page, counted from the bottom of the stack, whose short class name
        /// matches, or null when none does.
        /// </summary>
        public static Page FindInNavigationStackPage(INavigation navigation, string typeName)
        {
            try
            {
                foreach (Page page in navigation.NavigationStack)
                {
                    if (page.GetType().Name == typeName)
                    {
                        return page;
                    }
                }
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
            return null;
        }

        /// <summary>
        /// Gets per-category unread notice counts for the current user; a server error or null
        /// result, or an exception, gives null rather than an empty list.
        /// </summary>
        public static async Task<List<UnReadInformCount>> GetUnReadInformCountsAsync()
        {
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                Dictionary<string, object> query = new Dictionary<string, object>();
                query.Add("userId", Settings.UserId);
                var result = await WebApi.GetAsync<List<UnReadInformCount>>(App.DataModel.AuthHelper.ResourceServer, "Inform/UnReadCount", query);
                if (!result.IsError && result.ResponseResult != null)
                {
                    return result.ResponseResult;
                }
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
            return null;
        }

        /// <summary>
        /// Resolves a push-service group id to the app's own group id, trying the local database
        /// first; a server hit is stored locally so the next lookup stays offline. 0 means no group
        /// was found.
        /// </summary>
        public static async Task<long> GetGroupFromJiguangGroupId(long jiguangGroupId)
        {
            try
            {
                var db = new DataAccessLayer();
                var viewChatUserInGroup = await db.GetViewChatUserInJiguangGroupOneAsync(jiguangGroupId);
                if (viewChatUserInGroup != null)
                {
                    return viewChatUserInGroup.GroupId;
                }
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                Dictionary<string, object> query = new Dictionary<string, object>();
                query.Add("jiguangGroupId", jiguangGroupId);
                var result = await WebApi.GetAsync<List<View_Chat_UserInGroup>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetUserInGroups", query);
                if (result.ResponseResult != null && result.ResponseResult.Count > 0)
                {
                    // Only the first returned row is stored and used, even when the server returns
                    // several memberships.
                    await db.InsertViewChatUserInGroupAsync(result.ResponseResult[0]);
                    return result.ResponseResult[0].GroupId;
                }

            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
            return 0;
        }

        /// <summary>
        /// Checks the comma-separated Settings.RoleNames case-insensitively. Entries are not
        /// trimmed, so with "Teacher, Admin" the entry " Admin" does not match "admin".
        /// </summary>
        public static bool IsInRole(string roleName)
        {
            if (string.IsNullOrEmpty(Settings.RoleNames))
            {
                return false;
            }
            string[] roleArr = Settings.RoleNames.Split(',');
            foreach (string item in roleArr)
            {
                if (item.ToLower().Equals(roleName.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a local image path for a user avatar (lb 0) or a group icon (any other lb),
        /// downloading it when there is no cached copy or the copy is at least seven days old; on
        /// id 0, no data or an error it returns the placeholder name.
        /// </summary>
        public static async Task<string> GetAvatarFileAsync(long id, int lb = 0, bool overwrite = false)
        {
            string avatarFile;
            if (lb == 0)
            {
                avatarFile = SINGLEAVATARFILE;
            }
            else
            {
                avatarFile = GROUPAVATARFILE;
            }
            DateTime dt = DateTime.UtcNow;

            try
            {
                if (id == 0)
                {
                    return avatarFile;
                }
                // Cached avatars sit in the temp folder under torsavio/Avatar and are named
                // "{id}_user.jpg" or "{id}_group.jpg", so user 42 becomes "42_user.jpg".
                string path = Path.Combine(Path.GetTempPath(), "torsavio/Avatar");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                string fileName = Path.Combine(path, string.Format("{0}_{1}.jpg", id, lb == 0 ? "user" : "group"));

                FileInfo fi = new FileInfo(fileName);
                if (fi.Exists)
                {
                    DateTime fd = fi.CreationTimeUtc;
                    // A file created less than seven days ago is reused unless overwrite is set;
                    // otherwise it is deleted before the download, so the write below starts from
                    // an empty file.
                    if (fd.AddDays(7) > dt && !overwrite)
                    {
                        return fileName;
                    }
                    File.Delete(fileName);
                }

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                byte[] dataArray = null;
                if (lb == 0)
                {
                    // Users are looked up by UserId in UserProfile and groups by JiguangGroupId in
                    // Chat_Group, each with 2 * 1024 * 1024 (2 MB) passed along with the request.
                    dataArray = await WebApi.ReadBinaryFromDatabase(App.DataModel.AuthHelper.ResourceServer, "BinaryDatabase/ReadBinaryFromDatabase", "UserProfile", "UserId", id.ToString(), "Avatar", 2 * 1024 * 1024, 0);
                }
                else
                {
                    dataArray = await WebApi.ReadBinaryFromDatabase(App.DataModel.AuthHelper.ResourceServer, "BinaryDatabase/ReadBinaryFromDatabase", "Chat_Group", "JiguangGroupId", id.ToString(), "GroupIcon", 2 * 1024 * 1024, 0);
                }
                if (dataArray != null)
                {
                    using (FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate))
                    {
                        fs.Seek(0, SeekOrigin.Begin);
                        await fs.WriteAsync(dataArray, 0, dataArray.Length);
                        // The short delay after writing keeps the file open 100 ms longer before
                        // the path is returned.
                        await Task.Delay(100);
                        fs.Close();
                    }
                    return fileName;
                }
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
            return avatarFile;
        }

        /// <summary>
        /// Puts an in-memory map in front of GetAvatarFileAsync so that repeat lookups in the same
        /// session skip the file checks, while keys that only hold a placeholder keep being
        /// retried.
        /// </summary>
        public static async Task<string> GetCacheAvatarSourceAsync(long id, int lb = 0, bool overwrite = false)
        {
            string avatarFile;
            if (lb == 0)
            {
                avatarFile = SINGLEAVATARFILE;
            }
            else
            {
                avatarFile = GROUPAVATARFILE;
            }
            try
            {
                string key = $"{lb}_{id}";
                if (_avatarCacheDictionary.Keys.Contains(key))
                {
                    if (!overwrite)
                    {
                        // A stored placeholder means an earlier attempt failed, so it tries again;
                        // the map entry itself is not updated by that retry.
                        if (_avatarCacheDictionary[key] == avatarFile)
                        {
                            return await GetAvatarFileAsync(id, lb, false);
                        }
                        else
                        {
                            return _avatarCacheDictionary[key];
                        }
                    }
                    else
                    {
                        // With overwrite set, GetAvatarFileAsync is still called with overwrite
                        // false, so the file is only downloaded again once it is seven days old.
                        return await GetAvatarFileAsync(id, lb, false);
                    }
                }
                string fileOrStr = await GetAvatarFileAsync(id, lb, overwrite);
                // Add throws if the key has appeared since the check above; the catch then returns
                // the placeholder.
                _avatarCacheDictionary.Add(key, fileOrStr);
                return fileOrStr;
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
            return avatarFile;
        }

        /// <summary>
        /// Builds a URL that streams the avatar straight from the resource server, picking the same
        /// table and key fields as GetAvatarFileAsync; the access token goes in the query string
        /// because an image control sends no auth header.
        /// </summary>
        public static string GetAvatarSourceUrl(long id, int lb = 0)
        {
            string imageUrl = string.Empty;
            if (lb == 0)
            {
                imageUrl = string.Format("{0}/api/BinaryDatabase/ReadImage?tableName={1}&keyFieldName={2}&keyFieldValue={3}&fieldName={4}&access_token={5}", App.DataModel.AuthHelper.ResourceServer, "UserProfile", "UserId", id, "Avatar", App.DataModel.Token.AccessToken);
            }
            else
            {
                imageUrl = string.Format("{0}/api/BinaryDatabase/ReadImage?tableName={1}&keyFieldName={2}&keyFieldValue={3}&fieldName={4}&access_token={5}", App.DataModel.AuthHelper.ResourceServer, "Chat_Group", "JiguangGroupId", id, "GroupIcon", App.DataModel.Token.AccessToken);
            }
            return imageUrl;
        }

        /// <summary>
        /// Asks the storage server to convert an office document with overwrite "0" and returns the
        /// server's int; -1 stands for an exception.
        /// </summary>
        public static async Task<int> OfficeConverToAsync(string fileName)
        {
            string methodName = "AzureOffice";
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.StoreServer);
                Dictionary<string, object> query = new Dictionary<string, object>();
                query.Add("file", fileName);
                query.Add("overwrite", "0");
                var result = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.StoreServer, $"{methodName}/Converto", query);

                return result.ResponseResult;
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
            return -1;
        }

        /// <summary>
        /// Builds a 1024-pixel-wide thumbnail URL for a media item; isAzure picks the AzureMedia or
        /// the Media controller, and the media id is URL-encoded so slashes and spaces in it
        /// survive.
        /// </summary>
        public static string GetVideoThumbnailUrl(string mediaId, bool isAzure)
        {
            string methodName = "AzureMedia";
            if (!isAzure)
            {
                methodName = "Media";
            }
            string url = $"{App.DataModel.AuthHelper.StoreServer}/api/{methodName}/GetMediaImage?media={System.Net.WebUtility.UrlEncode(mediaId)}&overwrite=0&width=1024&access_token={App.DataModel.Token.AccessToken}";
            return url;
        }

        /// <summary>
        /// Returns a local thumbnail for a media item, named savefileName in the temp folder: an
        /// existing file is returned at once; otherwise conversion is requested, a 200-pixel image
        /// with a play mark is downloaded and saved, and "" means failure.
        /// </summary>
        public static async Task<string> VideoConvertoAndGetThumbnailAsync(string mediaId, string savefileName)
        {
            string methodName = "AzureMedia";
            try
            {
                string fileName = Path.Combine(Path.GetTempPath(), savefileName);
                if (File.Exists(fileName))
                {
                    return fileName;
                }

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.StoreServer);
                Dictionary<string, object> query = new Dictionary<string, object>();
                query.Add("media", mediaId);
                query.Add("overwrite", "0");
                // The conversion request is sent before the thumbnail download, and its result is
                // not checked.
                var convertoResult = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.StoreServer, $"{methodName}/MediaConverto", query);


                query = new Dictionary<string, object>();
                query.Add("media", mediaId);
                query.Add("overwrite", "0");
                query.Add("width", "200");
                query.Add("showplay", "1");
                var downResult = await WebApi.DownloadFileAsync<Stream>(App.DataModel.AuthHelper.StoreServer, $"{methodName}/GetMediaImage", query);

                if (downResult.IsError)
                {
                    return "";
                }

                byte[] buffer = new byte[READBUFFER_SIZE];
                Int32 bytesRead = 0;
                long position = 0;

                // The stream is copied in READBUFFER_SIZE pieces, each written at the running
                // position with a 100 ms pause after it.
                using (var _fs = new FileStream(fileName, FileMode.OpenOrCreate))
                {
                    while ((bytesRead = await downResult.ResponseResult.ReadAsync(buffer, 0, READBUFFER_SIZE)) > 0)
                    {
                        _fs.Seek(position, SeekOrigin.Begin);
                        await _fs.WriteAsync(buffer, 0, bytesRead);
                        position += bytesRead;

                        await Task.Delay(100);
                    }
                    _fs.Close();
                }

                return fileName;
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
            return "";
        }

        /// <summary>
        /// Uploads a file in numbered chunks of READBUFFER_SIZE bytes, reporting progress after
        /// each chunk; isTtmp switches from AzureUpload on the storage server to Upload on the
        /// resource server. Returns false on cancellation, on a failed chunk or on an exception.
        /// </summary>
        public static async Task<bool> UploadLargeFileAsync(string fileName, string saveAsFileName, string subDirectory, IProgress<TaskAsyncExProgressArg> progress, CancellationToken token, bool isTtmp = false)
        {
            string methodName = "AzureUpload";
            string apiUrl = App.DataModel.AuthHelper.StoreServer;
            if (isTtmp)
            {
                methodName = "Upload";
                apiUrl = App.DataModel.AuthHelper.ResourceServer;
            }
            try
            {
                // One upload token and one resumable identifier are made per call, and every chunk
                // is sent with both so the server can tie the chunks together.
                string upuploadToken = Guid.NewGuid().ToString().Replace("-", "");
                var fileInfo = new System.IO.FileInfo(fileName);
                long fileSize = fileInfo.Length;

                byte[] fsBuffer = new byte[READBUFFER_SIZE];
                FilePart filePart = new FilePart();
                filePart.ResumableIdentifier = Guid.NewGuid().ToString().Replace("-", "");
                filePart.ResumableFilename = string.IsNullOrEmpty(saveAsFileName) ? fileInfo.Name : saveAsFileName;
                filePart.ResumableTotalSize = fileInfo.Length;
                filePart.ResumableChunkSize = READBUFFER_SIZE;
                // Example: a 300 KB file is 307200 bytes. (307200 - 1) / 131072 = 2, plus 1 gives 3
                // chunks of 128 KB, 128 KB and 44 KB.
                filePart.ResumableTotalChunks = (int)((filePart.ResumableTotalSize - 1) / filePart.ResumableChunkSize) + 1;

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    bool isCancel = false;
                    // The loop counter starts at 0 but chunk numbers sent to the server start at
                    // 1.
                    for (int resumableChunkNumber = 0; resumableChunkNumber < filePart.ResumableTotalChunks; resumableChunkNumber++)
                    {
                        // Cancellation is checked only between chunks; it asks the server to
                        // delete the id built from the file name combined with subDirectory, then
                        // leaves the loop.
                        if (token.IsCancellationRequested)
                        {
                            isCancel = true;
                            string id = filePart.ResumableFilename;
                            id = Path.Combine(id, subDirectory);
                            await WebApi.GetAsync<long>(apiUrl, $"{methodName}/DeleteFile", new Dictionary<string, object> { { "Id", id } });
                            break;
                        }
                        filePart.ResumableChunkNumber = resumableChunkNumber + 1;
                        using (System.IO.MemoryStream _Part = new System.IO.MemoryStream())
                        {
                            int bytesRemaining = filePart.ResumableChunkSize;
                            Int32 bytesRead = 0;
                            // Fills one chunk from the file; a read can return fewer bytes than
                            // asked for, so it keeps reading until the chunk is full or the file
                            // ends, and the last chunk can be shorter.
                            while (bytesRemaining > 0 && (bytesRead = await fs.ReadAsync(fsBuffer, 0, Math.Min(bytesRemaining, READBUFFER_SIZE))) > 0)
                            {
                                await _Part.WriteAsync(fsBuffer, 0, bytesRead);
                                bytesRemaining -= bytesRead;
                            }

                            // The memory stream is rewound because writing left it positioned at
                            // its end, and the upload reads it from the start.
                            _Part.Seek(0, SeekOrigin.Begin);
                            var result = await WebApi.UploadFilePartAsync<string>(apiUrl, methodName, _Part, filePart, upuploadToken, subDirectory);
                            if (result.IsError)
                            {
                                fs.Close();
                                _Part.Close();
                                return false;
                            }
                            _Part.Close();
                        }

                        if (progress != null)
                        {
                            TaskAsyncExProgressArg progressArg = new TaskAsyncExProgressArg();
                            // Progress is the file stream's position over its length, so after the
                            // second chunk of a 300 KB file it is 262144 / 307200, about 0.85.
                            progressArg.ProgressPercentage = fs.Length > 0 ? ((double)fs.Position / (double)fs.Length) : 0;
                            progressArg.Length = fileSize;
                            progressArg.Position = fs.Position;
                            progress.Report(progressArg);
                        }
                        await Task.Delay(100);
                    }

                    // A final 100% report is sent only when the loop was not cancelled.
                    if (!isCancel && progress != null)
                    {
                        TaskAsyncExProgressArg progressArg = new TaskAsyncExProgressArg();
                        progressArg.ProgressPercentage = 1;
                        progressArg.Length = fileSize;
                        progressArg.Position = fs.Position;
                        progress.Report(progressArg);
                    }
                    if (isCancel)
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
                return false;
            }
        }

        /// <summary>
        /// Downloads a stored file to saveFileName, reporting progress from the length the server
        /// reports; with useRange it fetches the file as a series of byte-range requests instead of
        /// one stream. Cancellation deletes the partial file and returns false.
        /// </summary>
        public static async Task<bool> DownloadLargeFileAsync(string downFileName, string saveFileName, IProgress<TaskAsyncExProgressArg> progress, CancellationToken token, bool useRange = false)
        {
            string methodName = "AzureDown";
            try
            {
                var fileInfo = new System.IO.FileInfo(saveFileName);
                string dirInfo = fileInfo.DirectoryName;
                // A path without a directory part returns false before any request is made; a
                // missing directory is created.
                if (string.IsNullOrEmpty(dirInfo))
                {
                    return false;
                }
                if (!Directory.Exists(dirInfo))
                {
                    Directory.CreateDirectory(dirInfo);
                }
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                Dictionary<string, object> query = new Dictionary<string, object>();
                query.Add("Id", downFileName);
                // WebApi is initialised with the resource server, but the size query and both
                // download paths call the storage server explicitly.
                var fInfoResult = await WebApi.GetAsync<FileResult>(App.DataModel.AuthHelper.StoreServer, $"{methodName}/FileInfo", query);
                if (fInfoResult.IsError)
                {
                    return false;
                }
                long fileLength = fInfoResult.ResponseResult.Length;

                byte[] buffer = new byte[READBUFFER_SIZE];
                Int32 bytesRead = 0;
                long position = 0;
                if (!useRange)
                {
                    var uploadResult = await WebApi.DownloadFileAsync<Stream>(App.DataModel.AuthHelper.StoreServer, methodName, query, token);
                    if (uploadResult.IsError)
                    {
                        return false;
                    }
                    using (var _fs = new FileStream(saveFileName, FileMode.OpenOrCreate))
                    {
                        while ((bytesRead = await uploadResult.ResponseResult.ReadAsync(buffer, 0, READBUFFER_SIZE)) > 0)
                        {
                            // Cancellation is checked after each read; the partial file is closed
                            // and deleted so no truncated copy is left behind.
                            if (token.IsCancellationRequested)
                            {
                                _fs.Close();
                                System.IO.File.Delete(saveFileName);
                                return false;
                            }
                            _fs.Seek(position, SeekOrigin.Begin);
                            await _fs.WriteAsync(buffer, 0, bytesRead);
                            position += bytesRead;
                            if (progress != null)
                            {
                                TaskAsyncExProgressArg progressArg = new TaskAsyncExProgressArg();
                                progressArg.ProgressPercentage = fileLength > 0 ? ((double)position / (double)fileLength) : 0;
                                progressArg.Length = fileLength;
                                progressArg.Position = position;
                                progress.Report(progressArg);
                            }
                            await Task.Delay(100);
                        }
                        _fs.Close();
                    }
                }
                else
                {
                    long startIdx = 0;
                    long endIdx = 0;

                    using (var _fs = new FileStream(saveFileName, FileMode.OpenOrCreate))
                    {
                        // Ranges are inclusive: each starts at the current position, and the end
                        // is start + 131072, limited to fileLength - 1. For a 200000-byte file the
                        // requests are 0-131072 and then from where the reads stopped up to
                        // 199999.
                        for (; startIdx < fileLength; startIdx = position)
                        {
                            endIdx = startIdx + 128 * 1024;
                            endIdx = Math.Min(endIdx, fileLength - 1);
                            if (endIdx - startIdx < 0)
                            {
                                break;
                            }

                            RangeHeaderValue rangeHeaderValue = new RangeHeaderValue(startIdx, endIdx);

                            var uploadResult = await WebApi.DownloadFileAsync<Stream>(App.DataModel.AuthHelper.StoreServer, methodName, query, token, rangeHeaderValue);
                            if (uploadResult.IsError)
                            {
                                return false;
                            }
                            // Reads continue until the position passes the end of the range. A
                            // read that returns 0 before then adds nothing and loops again.
                            while (position <= endIdx)
                            {
                                if (token.IsCancellationRequested)
                                {
                                    _fs.Close();
                                    System.IO.File.Delete(saveFileName);
                                    return false;
                                }

                                bytesRead = await uploadResult.ResponseResult.ReadAsync(buffer, 0, READBUFFER_SIZE);
                                _fs.Seek(position, SeekOrigin.Begin);
                                await _fs.WriteAsync(buffer, 0, bytesRead);
                                position += bytesRead;
                                if (progress != null)
                                {
                                    TaskAsyncExProgressArg progressArg = new TaskAsyncExProgressArg();
                                    progressArg.ProgressPercentage = fileLength > 0 ? ((double)position / (double)fileLength) : 0;
                                    progressArg.Length = fileLength;
                                    progressArg.Position = position;
                                    progress.Report(progressArg);
                                }
                                await Task.Delay(100);
                            }
                        }
                        _fs.Close();
                    }
                }
            }
            catch(Exception xe)
            {
                Console.WriteLine(xe);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes a file from the storage server, plus its derived files: for office documents the
        /// HTML conversion, and for videos the converted mp4 and the thumbnail. Returns true
        /// whenever no exception occurs, whatever the server answered.
        /// </summary>
        public static async Task<bool> DeleteAzureFileAsync(string fileUrl, bool isVodeo = false)
        {
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.StoreServer);
                Dictionary<string, object> query = new Dictionary<string, object>();
                query.Add("Id", fileUrl);
                var result = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.StoreServer, "AzureUpload/DeleteFile", query);


                if (!isVodeo) //非视频文件
                {
                    string officeToDirectory = "officeTo";
                    string ext1 = GetFileExtension(fileUrl).ToLower();
                    // Only these six extensions have an HTML conversion to remove;
                    // GetFileExtension is case-sensitive, hence the ToLower.
                    if (ext1 == "doc" || ext1 == "docx" || ext1 == "xls" || ext1 == "xlsx" || ext1 == "ppt" || ext1 == "pptx")
                    {
                        string path = string.Empty;
                        string name = string.Empty;
                        fileUrl = fileUrl.Replace("\\", "/");
                        int index = fileUrl.LastIndexOf("/");

                        // The conversion keeps the full name with its extension: "docs/a.docx"
                        // gives "docs/officeTo/a.docx.html". A name with no folder ends up with
                        // path "" and the id "/officeTo/a.docx.html".
                        if (index > 0)
                        {
                            name = fileUrl.Substring(index + 1);
                            path = fileUrl.Substring(0, index);
                        }
                        else
                        {
                            name = fileUrl;
                            path = "";
                        }
                        if (path.StartsWith("/"))
                        {
                            path = path.Substring(1);
                        }
                        path = path + "/" + officeToDirectory;
                        string officeFile = string.Format("{0}/{1}.html", path, name);
                        query = new Dictionary<string, object>();
                        query.Add("Id", officeFile);
                        result = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.StoreServer, "AzureUpload/DeleteFile", query);
                    }
                }
                else //视频文件
                {
                    string deleteMediaDirectory = "mediaTo";
                    string imageThumbnailDirectory = "media_Thumbnail";

                    string name = string.Empty;
                    string path = string.Empty;

                    // Video paths are split only on '/', and the extension is removed, so
                    // "v/clip.mov" leads to deleting "v/mediaTo/clip.mp4" and
                    // "v/media_Thumbnail/clip.jpg".
                    int idy = fileUrl.LastIndexOf('/');
                    if (idy > 0)
                    {
                        name = fileUrl.Substring(idy + 1);
                        path = fileUrl.Substring(0, idy);
                    }
                    else
                    {
                        name = fileUrl;
                        path = "";
                    }
                    idy = name.LastIndexOf(".");
                    if (idy > 0)
                    {
                        name = name.Substring(0, idy);
                    }
                    // A leading '/' is dropped so the built ids are relative, matching the id
                    // format used in the office branch.
                    if (path.StartsWith("/"))
                    {
                        path = path.Substring(1);
                    }
                    string mediaFileName = $"{path}/{deleteMediaDirectory}/{name}.mp4";
                    string imageFileName = $"{path}/{imageThumbnailDirectory}/{name}.jpg";

                    query = new Dictionary<string, object>();
                    query.Add("Id", mediaFileName);
                    var mediaOk = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.StoreServer, "AzureUpload/DeleteFile", query);

                    query = new Dictionary<string, object>();
                    query.Add("Id", imageFileName);
                    var imageOk = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.StoreServer, "AzureUpload/DeleteFile", query);
                }
                return true;
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
            return false;
        }

        /// <summary>
        /// Returns the text after the last dot, or "" when there is none: "a.tar.gz" gives "gz",
        /// and "folder.v2/readme" gives "v2/readme".
        /// </summary>
        public static string GetFileExtension(string filePath)
        {
            int index = filePath.LastIndexOf('.');
            if (index >= 0)
            {
                return filePath.Substring(index + 1);
            }
            return "";
        }

        /// <summary>
        /// Splits only on '/', so a Windows-style path comes back whole.
        /// </summary>
        public static string GetFileName(string filePath)
        {
            int index = filePath.LastIndexOf('/');
            if (index >= 0)
            {
                return filePath.Substring(index + 1);
            }
            return filePath;
        }

        /// <summary>
        /// A lesson's duration as the lists show it: a leading zero hour ("00:" or "0:") is dropped, so "00:10:05"
        /// shows as "10:05"; a value without an hour part stays as it is, so trimming twice changes nothing. Null
        /// gives "".
        /// </summary>
        public static string TrimDuration(string duration)
        {
            if (string.IsNullOrEmpty(duration))
            {
                return "";
            }

            // Only a value with exactly three colon-separated parts has an hour part, so "10:05"
            // and "1:02:03:04" are returned unchanged.
            if (duration.Split(':').Length != 3)
            {
                return duration;
            }

            // "00:" is tested before "0:" because "00:10:05" also starts with "0", and removing
            // only two characters would leave ":10:05".
            if (duration.StartsWith("00:", StringComparison.Ordinal))
            {
                return duration.Substring(3);
            }

            if (duration.StartsWith("0:", StringComparison.Ordinal))
            {
                return duration.Substring(2);
            }

            return duration;
        }

        /// <summary>
        /// GetTorsavioUserId reverses this, so user 42 becomes "torsavio_42" and back.
        /// </summary>
        public static string GetJiguangUserName(int userId)
        {
            return $"{JiguangUserNamePrefix}{userId}";
        }

        /// <summary>
        /// Returns 0 when the name is empty, lacks the prefix or does not parse. The prefix may sit
        /// anywhere and every copy is removed, so "xtorsavio_42" also gives 42.
        /// </summary>
        public static int GetTorsavioUserId(string jiguangUserName)
        {
            int userId = 0;
            if (!string.IsNullOrEmpty(jiguangUserName) && jiguangUserName.IndexOf(JiguangUserNamePrefix) >= 0)
            {
                int.TryParse(jiguangUserName.Replace(JiguangUserNamePrefix, ""), out userId);
            }
            return userId;
        }

        /// <summary>
        /// Fetches the push tags as a comma list; on an error or an empty reply it falls back to a
        /// single tag equal to the user-name prefix. Exceptions are not caught here.
        /// </summary>
        public static async Task<string[]> GetJiguangTagsAsync()
        {
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            var result = await WebApi.GetAsync<string>(App.DataModel.AuthHelper.ResourceServer, "Jiguang/GetJiguangTags");
            if (!result.IsError)
            {
                string tagsstr = result.ResponseResult;
                if (!string.IsNullOrEmpty(tagsstr))
                {
                    return tagsstr.Split(',');
                }
            }
            return new string[] { Utility.JiguangUserNamePrefix };
        }

        /// <summary>
        /// Turns a Unix timestamp string into local time: 10 digits are seconds and get seven
        /// zeros, any other length is read as milliseconds and gets four, so both become 100-ns
        /// ticks. An empty string gives the epoch itself, shown in local time.
        /// </summary>
        public static DateTime GetTimeFromTimeStamp(string timeStamp)
        {
            DateTime dtStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            if (!string.IsNullOrEmpty(timeStamp))
            {
                // long.Parse throws on non-digit text, and the exception reaches the caller.
                long lTime = long.Parse(timeStamp + (timeStamp.Length == 10 ? "0000000" : "0000"));
                TimeSpan toNow = new TimeSpan(lTime);
                dtStart = dtStart.Add(toNow);
            }
            dtStart = UtcToLocalTime(dtStart);
            return dtStart;
        }

        /// <summary>
        /// The epoch above has Kind Utc, so ToLocalTime converts it; a value of Unspecified kind is
        /// also treated as UTC, while a Local value comes back unchanged.
        /// </summary>
        public static DateTime UtcToLocalTime(DateTime dateTime)
        {
            return dateTime.ToLocalTime();
        }

        /// <summary>
        /// Formats seconds as h:m:s, m:s or s with a trailing apostrophe and no zero padding: 3725
        /// gives "1:2:5'", 65 gives "1:5'", 7 gives "7'". Hours uses only the hour component of the
        /// TimeSpan, so 90000 seconds prints as "1:0:0'".
        /// </summary>
        public static string GetDurationStringTime(int duration)
        {
            string timeStr = "";
            TimeSpan timeSpan = new TimeSpan(0, 0, 0, duration);
            if (timeSpan.Hours > 0)
            {
                timeStr = string.Format("{0}:{1}:{2}\'", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
            }
            else if (timeSpan.Minutes > 0)
            {
                timeStr = string.Format("{0}:{1}\'", timeSpan.Minutes, timeSpan.Seconds);
            }
            else
            {
                timeStr = string.Format("{0}\'", timeSpan.Seconds);
            }
            return timeStr;
        }
        /// <summary>
        /// Picks a shorter format the closer dateTime is to now: time only for today, day and time
        /// within this month, month, day and time within this year, and the full date otherwise.
        /// dateTime is expected to be in local time, since it is compared with local now.
        /// </summary>
        public static string GetShortStringDateTime(DateTime dateTime)
        {
            string timeStr = "";
            var nowDateTime = UtcToLocalTime(DateTime.UtcNow);
            try
            {
                // The comparison is against local midnight today, so any time after midnight
                // counts as today.
                if (dateTime > new DateTime(nowDateTime.Year, nowDateTime.Month, nowDateTime.Day))
                {
                    timeStr = string.Format("{0}:{1}", dateTime.Hour, dateTime.Minute);
                }
                else if (dateTime.Year == nowDateTime.Year)
                {
                    if (dateTime.Month == nowDateTime.Month)
                    {
                        timeStr = string.Format("{0}日 {1}:{2}", dateTime.Day, dateTime.Hour, dateTime.Minute);
                    }
                    else
                    {
                        timeStr = string.Format("{0}月{1}日 {2}:{3}", dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute);
                    }
                }
                else
                {
                    timeStr = string.Format("{0}年{1}月{2}日", dateTime.Year, dateTime.Month, dateTime.Day);
                }
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
            return timeStr;
        }

        /// <summary>
        /// Formats a byte count with binary units and about three significant digits: 999 gives
        /// "999 B", 1000 gives "0.98 KB" and 1536 gives "1.50 KB". Each unit is used up to 999
        /// times its size before moving to the next.
        /// </summary>
        public static String FormatBytes(long bytes)
        {
            if (bytes <= 999)
            {
                return bytes.ToString() + " B";
            }
            if (bytes <= 999 * 1024d)
            {
                return ThreeNonZeroDigits(bytes / 1024d) + " KB";
            }
            if (bytes <= 999 * 1048576d)
            {
                return ThreeNonZeroDigits(bytes / 1048576d) + " MB";
            }
            if (bytes <= 999 * 1073741824d)
            {
                return ThreeNonZeroDigits(bytes / 1073741824d) + " GB";
            }
            if (bytes <= 999 * 1099511627776d)
            {
                return ThreeNonZeroDigits(bytes / 1099511627776d) + " TB";
            }
            if (bytes <= 999 * 1125899906842624d)
            {
                return ThreeNonZeroDigits(bytes / 1125899906842624d) + " PB";
            }
            if (bytes <= 999 * 1152921504606846976d)
            {
                return ThreeNonZeroDigits(bytes / 1152921504606846976d) + " EB";
            }
            if (bytes <= 999 * 1180591620717411303424d)
            {
                return ThreeNonZeroDigits(bytes / 1180591620717411303424d) + " ZB";
            }
            return ThreeNonZeroDigits(bytes / 1208925819614629174706176d) + " YB";

        }

        /// <summary>
        /// Keeps about three significant digits: 123.4 gives "123", 12.34 gives "12.3", and 1.234
        /// gives "1.23". Values of 100 or more are truncated, not rounded.
        /// </summary>
        public static String ThreeNonZeroDigits(double value)
        {
            if (value >= 100)
            {
                return ((int)value).ToString();
            }
            if (value >= 10)
            {
                return value.ToString("0.0");
            }

            else
            {
                return value.ToString("0.00");
            }
        }

        /// <summary>
        /// Empties a directory by deleting each file and each subdirectory tree, but keeps srcPath
        /// itself; the first failure stops the loop and is only logged.
        /// </summary>
        public static void DelectDir(string srcPath)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(srcPath);
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();  //返回目录中所有文件和子目录

                foreach (FileSystemInfo i in fileinfo)
                {
                    if (i is DirectoryInfo)            //判断是否文件夹
                    {
                        DirectoryInfo subdir = new DirectoryInfo(i.FullName);
                        subdir.Delete(true);          //删除子目录和文件
                    }
                    else
                    {
                        System.IO.File.Delete(i.FullName);      //删除指定文件
                    }
                }
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe);
            }
        }

        /// <summary>
        /// Shows an action sheet for forwarding a notice; system notices and null get no sheet.
        /// </summary>
        public static void TranspondInform(InformVm informVm)
        {
            if (informVm == null)
            {
                return;
            }
            if (informVm.InformLb != InformLb.Sys)
            {
                var buttons = new ActionSheetConfig();
                buttons.Cancel = new ActionSheetOption("取消", () =>
                {

                });
                buttons.Add("转发", () =>
                {
                    // Forwarding needs the root page's detail navigation; without a detail page
                    // the tap does nothing.
                    if (App.DataModel.RootPage.Detail == null)
                    {
                        return;
                    }
                    // The push is not awaited, so the sheet callback returns before the forward
                    // page is shown.
                    App.DataModel.RootPage.Detail.Navigation.PushAsync(new Pages.TeachingCircleChatGroupTransInformPage(informVm));
                });
                buttons.Destructive = null;
                IUserDialogs userDialogs = UserDialogs.Instance;
                userDialogs.ActionSheet(buttons);
            }
        }

    }
}
