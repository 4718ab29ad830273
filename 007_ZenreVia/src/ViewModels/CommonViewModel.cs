/*
 * Static lookup data, account values and shared UI commands for the app's pages, backed by the
 * resource server. Each data getter blocks its caller with AsyncContext.Run, takes that value's
 * own AsyncLock, passes the current access token and resource server to WebApi.Init, then issues a
 * GET. Lookup lists are cached in static ObservableCollections and fetched only while empty;
 * scalar values are fetched again on every read and fall back to the last stored value. Request
 * errors are written to the console and swallowed. The commands open the QR scanner, Rg popups,
 * photo and video viewers or Shell routes; most of those that navigate first close any open
 * popups.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Nito.AsyncEx;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using TZenreVia.Models;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using ZenreVia.Services;
using XamControls2;
using XamControls2.ApiHelpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Permissions = Xamarin.Essentials.Permissions;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// Every member except StatusText is static, so all instances share the same caches, locks and
    /// commands; ObservableObject supplies the SetProperty used by StatusText.
    /// </summary>
    public class CommonViewModel : ObservableObject
    {
        /// <summary>
        /// There is one lock per cached value, so a slow load of one list does not hold up another.
        /// Each getter takes its lock before checking and filling its cache, so two callers reading
        /// at the same time cannot both see an empty collection and add the server's items twice.
        /// </summary>
        private static readonly AsyncLock mutexCourse = new AsyncLock();
        private static readonly AsyncLock mutexSchoolParagraph = new AsyncLock();
        private static readonly AsyncLock mutexPublisher = new AsyncLock();
        private static readonly AsyncLock mutexKcSubject = new AsyncLock();
        private static readonly AsyncLock mutexCity = new AsyncLock();
        private static readonly AsyncLock mutexUserJe = new AsyncLock();
        private static readonly AsyncLock mutexIap = new AsyncLock();
        private static readonly AsyncLock mutexShoppingCartCount = new AsyncLock();
        private static readonly AsyncLock mutexVideoCategory = new AsyncLock();

        /// <summary>
        /// These hold the last values received from the server and are what the getters return when
        /// a request throws. Before any successful request they are 0, 0 and null.
        /// </summary>
        private static int _shoppingCartCount = 0;
        private static double _userJe = 0;
        private static Cw_IOS_IAP_Product _iOS_IAP_Product;

        /// <summary>
        /// These are lazy caches: each is filled once, on the first read that finds it empty. The
        /// getters always return these same instances, so bindings to them see items as they are
        /// added.
        /// </summary>
        private static readonly ObservableCollection<CourseVideoCategory> videoCategoryItems =
            new ObservableCollection<CourseVideoCategory>();

        private static readonly ObservableCollection<KcCourse> courseItems = new ObservableCollection<KcCourse>();

        private static readonly ObservableCollection<SchoolParagraph> schoolParagraphItems =
            new ObservableCollection<SchoolParagraph>();

        private static readonly ObservableCollection<Publisher> publisherItems = new ObservableCollection<Publisher>();

        private static readonly ObservableCollection<KcSubject> kcSubjectItems = new ObservableCollection<KcSubject>();

        private static readonly ObservableCollection<City> cityItems = new ObservableCollection<City>();

        private static readonly ObservableCollection<AccusationCategory> accusationCategories =
            new ObservableCollection<AccusationCategory>();

        /// <summary>
        /// Blocks the caller until the server answers and makes a fresh request on every read, so
        /// binding to it or reading it in a loop costs one round trip per read.
        /// </summary>
        public static int ShoppingCartCount
        {
            get
            {
                // AsyncContext.Run runs the lambda and its continuations on the calling thread and
                // returns only when the lambda has finished, so the value returned below is
                // already updated when the request succeeds.
                AsyncContext.Run(async () =>
                {
                    using (await mutexShoppingCartCount.LockAsync())
                    {
                        try
                        {
                            // Init is called again before every request, so a token refreshed
                            // elsewhere in ShareData is picked up on the next read. A null Token
                            // throws here, inside the try, and the read falls back to the stored
                            // value.
                            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                            var apiRequest =
                                await WebApi.GetAsync<int>(ShareData.AuthHelper.ResourceServer,
                                    @"AccountRelevant/ShoppingCartCount");

                            _shoppingCartCount = apiRequest.ResponseResult;
                        }
                        catch (Exception ex)
                        {
                            // Failures are logged only, so a read after a network error silently
                            // returns the previous count, or 0 if no request has succeeded yet.
                            Console.WriteLine(ex);
                        }
                    }
                });

                return _shoppingCartCount;
            }
        }

        /// <summary>
        /// Same blocking, fetch-on-every-read pattern as ShoppingCartCount, but against
        /// Cw/GetUserJe; on failure it returns the last stored value, starting at 0.
        /// </summary>
        public static double UserJe
        {
            get
            {
                AsyncContext.Run(async () =>
                {
                    using (await mutexUserJe.LockAsync())
                    {
                        try
                        {
                            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                            var apiRequest = await WebApi.GetAsync<double>(ShareData.AuthHelper.ResourceServer,
                                @"Cw/GetUserJe");

                            _userJe = apiRequest.ResponseResult;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                });

                return _userJe;
            }
        }

        /// <summary>
        /// Fetched again on every read under mutexIap. The getter returns null until the server has
        /// once returned a product.
        /// </summary>
        public static Cw_IOS_IAP_Product IOS_IAP_Product
        {
            get
            {
                AsyncContext.Run(async () =>
                {
                    using (await mutexIap.LockAsync())
                    {
                        try
                        {
                            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                            var apiRequest =
                                await WebApi.GetAsync<Cw_IOS_IAP_Product>(ShareData.AuthHelper.ResourceServer,
                                    $@"Cw/GetIOS_IAP_Product");

                            // A null result does not overwrite the stored product, so a product
                            // received earlier stays in place when a later response carries none.
                            if (apiRequest.ResponseResult != null)
                            {
                                _iOS_IAP_Product = apiRequest.ResponseResult;
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                });

                return _iOS_IAP_Product;
            }
        }

        /// <summary>
        /// Loaded from Video/GetCategory only while the cache is empty; later reads return the
        /// cached collection without a request.
        /// </summary>
        public static ObservableCollection<CourseVideoCategory> VideoCategoryItems
        {
            get
            {
                AsyncContext.Run(async () =>
                {
                    using (await mutexVideoCategory.LockAsync())
                    {
                        try
                        {
                            // The emptiness check is the only cache test. If the server returns an
                            // empty list or the request fails, the collection stays empty and the
                            // next read asks the server again. Once it holds even one item, it is
                            // never refreshed.
                            if (videoCategoryItems.Count == 0)
                            {
                                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                                var apiRequest =
                                    await WebApi.GetAsync<List<CourseVideoCategory>>(
                                        ShareData.AuthHelper.ResourceServer,
                                        @"Video/GetCategory");

                                // A null list adds nothing. Items are appended in the order the
                                // server sends them, and each Add raises its own change
                                // notification.
                                if (apiRequest.ResponseResult != null)
                                    foreach (var vm in apiRequest.ResponseResult)
                                    {
                                        videoCategoryItems.Add(vm);
                                    }
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                });

                // The returned collection is the shared static instance, so anything a caller adds
                // or removes changes what every other page sees.
                return videoCategoryItems;
            }
        }

        /// <summary>
        /// Same lazy-load pattern as VideoCategoryItems, filled from Course/KcCourses under
        /// mutexCourse.
        /// </summary>
        public static ObservableCollection<KcCourse> CourseItems
        {
            get
            {
                AsyncContext.Run(async () =>
                {
                    using (await mutexCourse.LockAsync())
                    {
                        try
                        {
                            if (courseItems.Count == 0)
                            {
                                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                                var apiRequest = await WebApi.GetAsync<List<KcCourse>>(
                                    ShareData.AuthHelper.ResourceServer,
                                    @"Course/KcCourses");

                                if (apiRequest.ResponseResult != null)
                                    foreach (var vm in apiRequest.ResponseResult)
                                    {
                                        courseItems.Add(vm);
                                    }
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                });

                return courseItems;
            }
        }

        /// <summary>
        /// Same lazy-load pattern, filled from Course/SchoolParagraphs under mutexSchoolParagraph.
        /// </summary>
        public static ObservableCollection<SchoolParagraph> SchoolParagraphItems
        {
            get
            {
                AsyncContext.Run(async () =>
                {
                    using (await mutexSchoolParagraph.LockAsync())
                    {
                        try
                        {
                            if (schoolParagraphItems.Count == 0)
                            {
                                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                                var apiRequest = await WebApi.GetAsync<List<SchoolParagraph>>(
                                    ShareData.AuthHelper.ResourceServer,
                                    @"Course/SchoolParagraphs");

                                if (apiRequest.ResponseResult != null)
                                    foreach (var vm in apiRequest.ResponseResult)
                                    {
                                        schoolParagraphItems.Add(vm);
                                    }
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                });

                return schoolParagraphItems;
            }
        }

        /// <summary>
        /// Same lazy-load pattern, filled from Course/KcPublisher under mutexPublisher.
        /// </summary>
        public static ObservableCollection<Publisher> PublisherItems
        {
            get
            {
                AsyncContext.Run(async () =>
                {
                    using (await mutexPublisher.LockAsync())
                    {
                        try
                        {
                            if (publisherItems.Count == 0)
                            {
                                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                                var apiRequest = await WebApi.GetAsync<List<Publisher>>(
                                    ShareData.AuthHelper.ResourceServer,
                                    @"Course/KcPublisher");

                                if (apiRequest.ResponseResult != null)
                                    foreach (var vm in apiRequest.ResponseResult)
                                    {
                                        publisherItems.Add(vm);
                                    }
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                });

                return publisherItems;
            }
        }

        /// <summary>
        /// Same lazy-load pattern, filled from Course/KcSubjects under mutexKcSubject.
        /// </summary>
        public static ObservableCollection<KcSubject> KcSubjectItems
        {
            get
            {
                AsyncContext.Run(async () =>
                {
                    using (await mutexKcSubject.LockAsync())
                    {
                        try
                        {
                            if (kcSubjectItems.Count == 0)
                            {
                                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                                var apiRequest = await WebApi.GetAsync<List<KcSubject>>(
                                    ShareData.AuthHelper.ResourceServer,
                                    @"Course/KcSubjects");

                                if (apiRequest.ResponseResult != null)
                                    foreach (var vm in apiRequest.ResponseResult)
                                    {
                                        kcSubjectItems.Add(vm);
                                    }
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                });

                return kcSubjectItems;
            }
        }

        /// <summary>
        /// Same lazy-load pattern, filled from User/GetCities under mutexCity.
        /// </summary>
        public static ObservableCollection<City> CityItems
        {
            get
            {
                AsyncContext.Run(async () =>
                {
                    using (await mutexCity.LockAsync())
                    {
                        try
                        {
                            if (cityItems.Count == 0)
                            {
                                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                                var apiRequest = await WebApi.GetAsync<List<City>>(ShareData.AuthHelper.ResourceServer,
                                    @"User/GetCities");

                                if (apiRequest.ResponseResult != null)
                                    foreach (var vm in apiRequest.ResponseResult)
                                    {
                                        cityItems.Add(vm);
                                    }
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                });

                return cityItems;
            }
        }

        /// <summary>
        /// Filled from Accusation/AccusationCategory. It takes mutexCity, the lock CityItems uses,
        /// so a first load of either collection waits while the other is loading.
        /// </summary>
        public static ObservableCollection<AccusationCategory> AccusationCategories
        {
            get
            {
                AsyncContext.Run(async () =>
                {
                    using (await mutexCity.LockAsync())
                    {
                        try
                        {
                            if (accusationCategories.Count == 0)
                            {
                                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                                var apiRequest =
                                    await WebApi.GetAsync<List<AccusationCategory>>(ShareData.AuthHelper
                                        .ResourceServer,
                                        @"Accusation/AccusationCategory");

                                if (apiRequest.ResponseResult != null)
                                    foreach (var vm in apiRequest.ResponseResult)
                                    {
                                        accusationCategories.Add(vm);
                                    }
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                });

                return accusationCategories;
            }
        }


        private string _statusText;

        /// <summary>
        /// The only instance member. Setting it raises a change notification through SetProperty,
        /// so a bound label shows the new text.
        /// </summary>
        public string StatusText
        {
            get => _statusText;
            set => SetProperty(ref _statusText, value);
        }

        /// <summary>
        /// Each read of a command property builds a new Command, because the property is
        /// expression-bodied. Callers that compare or cache command instances get a different
        /// object each time.
        /// </summary>
        public static ICommand QrCodeCommand => new Command(
            async () =>
            {
                // Closes every open popup before showing the scanner, so the scanner page is not
                // hidden behind a popup.
                if (PopupNavigation.Instance != null && PopupNavigation.Instance.PopupStack.Count > 0)
                {
                    await PopupNavigation.Instance.PopAllAsync();
                }

                var dialogs = UserDialogs.Instance;
                // Without camera permission the user gets an alert and the command ends before any
                // page is built or pushed.
                var permissionStatus =
                    await Utility.CheckAndRequestPermissionAsync(new Permissions.Camera());

                if (permissionStatus != PermissionStatus.Granted)
                {
                    dialogs.Alert("你没有使用相机的权限！", "信息", "确定");
                    return;
                }

                // Configures the scanner's overlay texts, its flash button and its torch before
                // the page is shown.
                var scanPage =
                    new ZXing.Net.Mobile.Forms.ZXingScannerPage();
                scanPage.DefaultOverlayBottomText = "自动扫描识别";
                scanPage.DefaultOverlayTopText = "对准二维码/条码";
                scanPage.DefaultOverlayShowFlashButton = true;
                scanPage.HasTorch = true;
                scanPage.Title = "扫描二维码/条码";

                // The scanner is pushed onto the navigation stack of the current Shell section. If
                // any link in that chain is missing, the command stops or pushes nothing.
                if (Shell.Current?.CurrentItem == null)
                    return;

                if (Shell.Current?.CurrentItem?.CurrentItem == null)
                    return;

                if (Shell.Current?.CurrentItem?.CurrentItem?.Navigation != null)
                    await Shell.Current?.CurrentItem?.CurrentItem?.Navigation?.PushAsync(scanPage);

                // The result handler is attached after the push has completed.
                scanPage.OnScanResult += result =>
                {
                    // Stops scanning as soon as one code has been read, before leaving the page.
                    scanPage.IsScanning = false;

                    // Navigation has to run on the main thread, so popping the page and handing
                    // the text to Utility.QrTextKnowAsync are marshalled there. The pop runs
                    // first, so any page that QrTextKnowAsync opens lands on the stack underneath
                    // the scanner's former position.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await scanPage.Navigation.PopAsync();
                        await Utility.QrTextKnowAsync(result.Text);
                    });
                };
            }
        );

        /// <summary>
        /// Navigates to LoginPage relative to the current Shell location. Both platform branches
        /// build the same route.
        /// </summary>
        public static ICommand LoginCommand => new Command(
            async () =>
            {
                if (Device.RuntimePlatform == "iOS")
                {
                    var state = Shell.Current.CurrentState;
                    await Shell.Current.GoToAsync($"{state.Location}/LoginPage");
                }
                else
                {
                    var state = Shell.Current.CurrentState;
                    await Shell.Current.GoToAsync($"{state.Location}/LoginPage");
                }
            }
        );

        /// <summary>
        /// Shows PopupSelectCoursePage as a popup over the current Shell section. It does nothing
        /// when Shell has no current item or section.
        /// </summary>
        public static ICommand SelectCourseCommand => new Command(
            async () =>
            {
                if (Shell.Current?.CurrentItem == null)
                    return;

                if (Shell.Current?.CurrentItem?.CurrentItem == null)
                    return;

                if (Shell.Current?.CurrentItem?.CurrentItem?.Navigation != null)
                    await Shell.Current?.CurrentItem?.CurrentItem?.Navigation?.PushPopupAsync(
                        new PopupSelectCoursePage());
            }
        );

        /// <summary>
        /// Same as SelectCourseCommand, but shows PopupSelectSubjectPage.
        /// </summary>
        public static ICommand SelectSubjectCommand => new Command(
            async () =>
            {
                if (Shell.Current?.CurrentItem == null)
                    return;

                if (Shell.Current?.CurrentItem?.CurrentItem == null)
                    return;

                if (Shell.Current?.CurrentItem?.CurrentItem?.Navigation != null)
                    await Shell.Current?.CurrentItem?.CurrentItem?.Navigation?.PushPopupAsync(
                        new PopupSelectSubjectPage());
            }
        );

        /// <summary>
        /// Takes the user id as the command parameter and pushes PopupUserInfoPage with animation.
        /// Open popups are not closed first.
        /// </summary>
        public static ICommand UserInfoCommand => new Command<int>(
            async (userId) =>
            {
                await PopupNavigation.Instance.PushAsync(new PopupUserInfoPage(userId), true);
            }
        );

        public static ICommand ChatInfoCommand => new Command<long>(
            async (jiguangGroupId) =>
            {
                // A group id of 0 is treated as no group, so no popup opens.
                if (jiguangGroupId == 0)
                {
                    return;
                }

                await PopupNavigation.Instance.PushAsync(new PopupChatGroupInfoPage(jiguangGroupId), true);
            }
        );

        /// <summary>
        /// Opens an attachment according to its FileType: images in a photo browser, videos in the
        /// native player, URLs in the system browser, resource references through
        /// Utility.LoadResourceItemAsync, and other files through the platform file manager. A null
        /// item is ignored.
        /// </summary>
        public static ICommand OpenFileVmCommand => new Command<FileVm>(async (item) =>
        {
            if (item == null)
            {
                return;
            }

            var dialogs = UserDialogs.Instance;

            try
            {
                // Any exception thrown in a case, apart from those the Url case catches itself,
                // falls through to the catch at the end and is shown to the user as an alert.
                switch (item.FileType)
                {
                    case ZenreVia.Models.Inform.FileType.File:
                    {
                        var fileprogress = new Progress<TaskAsyncExProgressArg>();
                        var fileExtension = string.Empty;
                        // The extension is everything from the last '.' in the whole URL. For
                        // "docs/Photo.PNG" it is ".PNG", which lower-cases to ".png" and goes to
                        // the photo browser. A URL with no dot, or with its only dot at index 0,
                        // keeps the empty extension and takes the download branch.
                        var lastIndex = item.FileUrl.LastIndexOf('.');
                        if (lastIndex > 0)
                        {
                            fileExtension = item.FileUrl.Substring(lastIndex);
                        }

                        if (fileExtension.ToLower() == ".jpg" || fileExtension.ToLower() == ".png" ||
                            fileExtension.ToLower() == ".jpeg")
                        {
                            // The viewer loads the file through the store server's AzureDown
                            // endpoint. FileUrl is URL-encoded as the id, and the current access
                            // token is appended as a query parameter.
                            string viewUrl = Settings.StoreServer + "/api/AzureDown" +
                                             "?id=" + WebUtility.UrlEncode(item.FileUrl) +
                                             "&access_token=" + ShareData.Token.AccessToken;

                            var photoBrowser = new PhotoView.PhotoBrowser()
                            {
                                Photos = new List<PhotoView.Photo>()
                                {
                                    new PhotoView.Photo()
                                    {
                                        PhotoType = PhotoView.PhotoType.Image,
                                        Title = item.Title,
                                        URL = viewUrl
                                    }
                                }
                            };
                            photoBrowser.Show();
                        }
                        else if (fileExtension.ToLower() == ".mp4" || fileExtension.ToLower() == ".mov" ||
                                 fileExtension.ToLower() == ".mpeg" || fileExtension.ToLower() == ".wmv" ||
                                 fileExtension.ToLower() == ".rm" || fileExtension.ToLower() == ".rmvb" ||
                                 fileExtension.ToLower() == ".m4v" || fileExtension.ToLower() == ".avi" ||
                                 fileExtension.ToLower() == ".flv")
                        {
                            {
                                string viewUrl = Settings.StoreServer + "/api/AzureDown" +
                                                 "?id=" + WebUtility.UrlEncode(item.FileUrl) +
                                                 "&access_token=" + ShareData.Token.AccessToken;

                                viewUrl = viewUrl.Replace("http://", "https://");
                                // The player receives the URL prefixed with "ijkhttphook:" and is
                                // asked by name for the Exo player type.
                                DependencyService.Get<IVideo>().Open("ijkhttphook:" + viewUrl,
                                    item.Title,
                                    XamControls2.PlayerType.Exo.ToString(), false);
                            }
                        }
                        else
                        {
                            // Read, write and media permissions are requested one after another.
                            // The first denial ends the command silently: there is no alert,
                            // unlike the camera check in QrCodeCommand.
                            var permissionStatus =
                                await Utility.CheckAndRequestPermissionAsync(new Permissions.StorageRead());

                            if (permissionStatus != PermissionStatus.Granted)
                            {
                                return;
                            }

                            permissionStatus =
                                await Utility.CheckAndRequestPermissionAsync(new Permissions.StorageWrite());

                            if (permissionStatus != PermissionStatus.Granted)
                            {
                                return;
                            }

                            permissionStatus =
                                await Utility.CheckAndRequestPermissionAsync(new Permissions.Media());

                            if (permissionStatus != PermissionStatus.Granted)
                            {
                                return;
                            }

                            var cancel = new CancellationTokenSource();

                            {
                                // Hands the raw FileUrl, the display file name and
                                // ShareData.AuthHelper.StoreServer to the platform file manager,
                                // which is told to use the AzureDown endpoint. Unlike the viewer
                                // branches, this one does not use Settings.StoreServer.
                                await DependencyService.Get<IFileManager>().CallOpenFileFromUrlAsync(
                                    item.FileUrl,
                                    item.FileName,
                                    ShareData.AuthHelper.StoreServer,
                                    "AzureDown",
                                    cancel.Token,
                                    true);
                            }
                        }

                        break;
                    }
                    case ZenreVia.Models.Inform.FileType.Torsavio:
                    {
                        // FileUrl holds "id,type"; for example, "123,4" loads item 123 of type 4.
                        // Any other number of comma-separated parts does nothing. A part that does
                        // not parse leaves its value at 0 and the load still runs.
                        var fileItemArr = item.FileUrl.Split(',');
                        if (fileItemArr.Length == 2)
                        {
                            long.TryParse(fileItemArr[0], out long itemId);
                            int.TryParse(fileItemArr[1], out int itemType);

                            await Utility.LoadResourceItemAsync(itemId, itemType);
                        }
                    }
                        break;

                    // Errors here, including an invalid URI thrown by the Uri constructor, are
                    // only logged, so the user sees no alert for a bad link.
                    case ZenreVia.Models.Inform.FileType.Url:
                    {
                        try
                        {
                            await Launcher.OpenAsync(new Uri(item.FileUrl));
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                        break;

                    // Unlike the File case, the image viewer opens regardless of the URL's
                    // extension.
                    case ZenreVia.Models.Inform.FileType.Image:
                    {
                        string viewUrl = Settings.StoreServer + "/api/AzureDown" +
                                         "?id=" + WebUtility.UrlEncode(item.FileUrl) +
                                         "&access_token=" + ShareData.Token.AccessToken;

                        var photoBrowser = new PhotoView.PhotoBrowser()
                        {
                            Photos = new List<PhotoView.Photo>()
                            {
                                new PhotoView.Photo()
                                {
                                    PhotoType = PhotoView.PhotoType.Image,
                                    Title = item.Title,
                                    URL = viewUrl
                                }
                            }
                        };

                        photoBrowser.Show();
                    }
                        break;
                    // Same URL building, https rewrite and player call as the video branch of the
                    // File case, applied without any extension check.
                    case ZenreVia.Models.Inform.FileType.Video:
                    {
                        string viewUrl = Settings.StoreServer + "/api/AzureDown" +
                                         "?id=" + WebUtility.UrlEncode(item.FileUrl) +
                                         "&access_token=" + ShareData.Token.AccessToken;

                        viewUrl = viewUrl.Replace("http://", "https://");
                        DependencyService.Get<IVideo>().Open("ijkhttphook:" + viewUrl, item.Title,
                            PlayerType.Exo.ToString(), false);
                    }
                        break;
                    // Voice files and unknown types are ignored without telling the user.
                    case ZenreVia.Models.Inform.FileType.Voice:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Shows the exception message as an error alert and also writes it to the console.
                dialogs.Alert(ex.Message, "错误", "确定");
                Console.WriteLine(ex);
            }
        });

        /// <summary>
        /// Opens an online preview of an Office document in the app's WebPage. The server is
        /// expected to hold an HTML rendering of the file under an officeTo folder next to the
        /// original.
        /// </summary>
        public static ICommand PreviewFileVmCommand => new Command<FileVm>(async (item) =>
        {
            if (item == null)
            {
                return;
            }

            // 预览
            int index = item.FileUrl.LastIndexOf("/", StringComparison.Ordinal);
            // Splits FileUrl at its last '/'. For "a/b/report.docx" the file is "report.docx" and
            // the path is "a/b", so the preview id becomes "a/b/officeTo/report.docx.html".
            // Without a '/' after position 0, the whole URL is the file and the path is empty,
            // giving "/officeTo/report.docx.html".
            string file = item.FileUrl;
            string path = "";
            if (index > 0)
            {
                file = file.Substring(index + 1);
                path = item.FileUrl.Substring(0, index);
            }

            string viewUrl = string.Empty;
            // The extension is lower-cased, so "PPTX" also selects the PptView page. Every other
            // extension goes to OfficeView.
            var extender = Utility.GetFileExtension(file).ToLower();
            if (extender == "ppt" || extender == "pptx")
            {
                viewUrl = Settings.StoreServer + "/Pages/PptView" +
                          "?id=" + WebUtility.UrlEncode(path + "/officeTo/" + file + ".html") +
                          "&azure=1" +
                          "&access_token=" + ShareData.Token.AccessToken;
            }
            else
            {
                viewUrl = Settings.StoreServer + "/Pages/OfficeView" +
                          "?id=" + WebUtility.UrlEncode(path + "/officeTo/" + file + ".html") +
                          "&azure=1" +
                          "&access_token=" + ShareData.Token.AccessToken;
            }

            // The finished viewer URL is URL-encoded a second time to pass it as one query value
            // of the WebPage route, with the file name as the page title.
            var state = Shell.Current.CurrentState;
            await Shell.Current.GoToAsync(
                $"{state.Location}/WebPage?url={System.Web.HttpUtility.UrlEncode(viewUrl)}&title={System.Web.HttpUtility.UrlEncode(item.FileName)}");
        });

        /// <summary>
        /// Closes any open popups, then navigates relative to the current Shell location to
        /// TeachingCircleChatGroupAddPage.
        /// </summary>
        public static ICommand AddGroupCommand => new Command(
            async () =>
            {
                if (PopupNavigation.Instance != null && PopupNavigation.Instance.PopupStack.Count > 0)
                {
                    await PopupNavigation.Instance.PopAllAsync();
                }

                var state = Shell.Current.CurrentState;
                await Shell.Current.GoToAsync(
                    $"{state.Location}/TeachingCircleChatGroupAddPage");
            }
        );

        /// <summary>
        /// Same as AddGroupCommand, but opens TeachingCircleChatGroupManagerPage.
        /// </summary>
        public static ICommand ManagerGroupCommand => new Command(
            async () =>
            {
                if (PopupNavigation.Instance != null && PopupNavigation.Instance.PopupStack.Count > 0)
                {
                    await PopupNavigation.Instance.PopAllAsync();
                }

                var state = Shell.Current.CurrentState;
                await Shell.Current.GoToAsync(
                    $"{state.Location}/TeachingCircleChatGroupManagerPage");
            }
        );

        /// <summary>
        /// Opens the report popup for a content object passed as the command parameter, translating
        /// the object's runtime type into a numeric content type and an id.
        /// </summary>
        public static ICommand AccusationCommand => new Command<Object>(
            async (obj) =>
            {
                await Task.Delay(0);
                // Dispatch uses the runtime type's short name, and the pattern match then checks
                // the type again, so a type whose name matches but which is a different class
                // leaves both values at 0.
                var type = obj.GetType().Name;
                int contentType = 0;
                long contentId = 0;

                // The mapping is View_Resource → 0 with ResourceId, View_ResourceLearn_Search → 1
                // with ResLearnId, CourseThematicDetail → 2 with ThematicVersionId, and
                // CourseVideoDetail → 3 with VideoId. Any other type keeps type 0 and id 0, and
                // the popup still opens.
                switch (type)
                {
                    case "CourseThematicDetail":
                        if (obj is CourseThematicDetail content)
                        {
                            contentType = 2;
                            // Without a ThematicVersionId there is nothing to report, so no popup
                            // is shown.
                            if (!content.ThematicVersionId.HasValue)
                                return;
                            contentId = content.ThematicVersionId.Value;
                        }

                        break;
                    case "CourseVideoDetail":
                        if (obj is CourseVideoDetail video)
                        {
                            contentType = 3;
                            contentId = video.VideoId;
                        }

                        break;
                    case "View_ResourceLearn_Search":
                        if (obj is View_ResourceLearn_Search res)
                        {
                            contentType = 1;
                            contentId = res.ResLearnId;
                        }

                        break;
                    case "View_Resource":
                        if (obj is View_Resource resource)
                        {
                            contentType = 0;
                            contentId = resource.ResourceId;
                        }

                        break;
                }

                // Any popup that launched the report is closed before the report popup is pushed.
                if (PopupNavigation.Instance != null && PopupNavigation.Instance.PopupStack.Count > 0)
                {
                    await PopupNavigation.Instance.PopAllAsync();
                }

                if (Shell.Current?.CurrentItem == null)
                    return;

                if (Shell.Current?.CurrentItem?.CurrentItem == null)
                    return;

                // Pushes PopupAccusationPage with the resolved type and id onto the current Shell
                // section's navigation. Nothing opens when Shell has no current item or section.
                if (Shell.Current?.CurrentItem?.CurrentItem?.Navigation != null)
                    await Shell.Current?.CurrentItem?.CurrentItem?.Navigation?.PushPopupAsync(
                        new PopupAccusationPage(contentType, contentId));
            }
        );
    }
}
