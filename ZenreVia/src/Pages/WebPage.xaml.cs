/*
 * Hosts a HybridWebView that loads one address and turns named JavaScript callbacks from the
 * loaded page into native actions: login, navigation, in-app purchase or checkout, media playback,
 * and file downloads. The constructor binds a fresh WebViewModel, hooks LoadFinished and
 * subscribes to two QR-text messages. OnAppearing assigns the address only on the first successful
 * appearance. hybridWebView_LoadFinished then shows the view and registers every callback. Nearly
 * all callbacks hop onto the main thread before touching UI or the view model's IsBusy, IsNotBusy
 * and IsWebViewVisible flags. CleanupPage removes the two message subscriptions.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamControls;
using XamControls.Helpers;

using ZenreVia.Controls;
using ZenreVia.ViewModels;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.PhotoView;
using ZenreVia.Services;
using System.Collections.Generic;

using System.Net.Http.Headers;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WebPage : ContentPage, IPageLifetime
    {
        /// <summary>
        /// The control named "HybridWebView" in the XAML, found in the constructor; every
        /// JavaScript callback is registered on it.
        /// </summary>
        HybridWebView webView;
        /// <summary>
        /// Address passed to the constructor, kept unused until OnAppearing assigns it to the web
        /// view.
        /// </summary>
        Uri uri;

        /// <summary>
        /// Cast of BindingContext; it becomes null if BindingContext is replaced with another type,
        /// and every handler below dereferences it without a check.
        /// </summary>
        WebViewModel ViewModel => BindingContext as WebViewModel;

        public WebPage(Uri uri, string title)
        {
            // Must run before FindByName below, since the named control exists only after the XAML
            // is loaded.
            InitializeComponent();
            this.uri = uri;

            BindingContext = new WebViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.Title = title;
            // The web view stays hidden until hybridWebView_LoadFinished reveals it.
            ViewModel.IsWebViewVisible = false;


            webView = this.FindByName<HybridWebView>("HybridWebView");
            // Callbacks are registered only when a load finishes, so JavaScript calls made before
            // that have no native handler.
            webView.LoadFinished += hybridWebView_LoadFinished;

            // Removes any subscription this page holds for the two QR messages before adding new
            // ones, so each message has at most one handler per page.
            CleanupPage();
            // Single-slot semaphore shared by both QR handlers, so only one handler at a time is
            // between WaitAsync and Release.
            var semaphore = new SemaphoreSlim(1);

            // MessagingCenter delivers the message to every subscriber, with the QR text as sender
            // and the target page as argument.
            MessagingCenter.Subscribe<string, Page>(this, "GetQrText", async (qrText, ownPage) =>
            {
                // Ignores messages meant for another page instance.
                if (!ownPage.Equals(this)) return;
                await semaphore.WaitAsync();
                // The recognized text is handed to the data model on the main thread, since
                // handling it can show UI.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await App.DataModel.QrTextKnowAsync(qrText, this);
                });
                semaphore.Release();
            });

            // The sender here is a source to recognize rather than finished text; recognition runs
            // behind a modal loading dialog.
            MessagingCenter.Subscribe<string, Page>(this, "GetQrTextUrl", async (source, ownPage) =>
            {
                if (!ownPage.Equals(this)) return;
                await semaphore.WaitAsync();
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var dialogs = UserDialogs.Instance;
                    var loadingDlg = dialogs.Loading("二维码识别中...", null, null,
                        true, MaskType.Black);
                    loadingDlg.Show();
                    // Keeps the dialog on screen for 200 ms before recognition starts.
                    await Task.Delay(200);
                    await Utility.GetQrTextAsync(source, this);
                    // Not reached if GetQrTextAsync throws, so the dialog would then stay shown.
                    loadingDlg.Hide();
                });
                semaphore.Release();
            });
        }

        /// <summary>
        /// Ends the busy state, shows the view, then registers all native callbacks on the web
        /// view.
        /// </summary>
        void hybridWebView_LoadFinished(object sender, EventArgs e)
        {
            ViewModel.IsBusy = false;
            ViewModel.IsNotBusy = true;
            ViewModel.IsWebViewVisible = true;

            webView.RegisterCallback("openInNew", new Action<string>((href) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Uri uri1 = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), href);
                    // An empty href is skipped, even though uri1 was already built from the base
                    // alone.
                    if (!string.IsNullOrEmpty(href))
                    {
                        Device.OpenUri(uri1);
                    }
                });
            }));


            // The argument is ignored; the purchase page opens only on iOS, and the call does
            // nothing elsewhere.
            webView.RegisterCallback("iap", new Action<string>((ee) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (Device.RuntimePlatform==Device.iOS)
                    {
                        await Navigation.PushAsync(new IAPConsumablesPage());
                    }
                });
            }));
            // The id from the page is passed to Login. On success both bag lists are fetched and
            // saved in order before HasChanged is set. A false result shows an alert but still
            // sets HasChanged. An exception shows its message and blanks both stored tokens.
            webView.RegisterCallback("loginSuccess", new Action<string>((id) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        bool b = await App.DataModel.Login(id);
                        if (b)
                        {

                            await App.DataModel.GetAndSaveBagItems();
                            await App.DataModel.GetAndSaveBagWkItems();
                            App.DataModel.HasChanged = true;
                        }
                        else
                        {
                            await DisplayAlert("登录错误", "没有获得正确的授权！", "确定");
                            App.DataModel.HasChanged = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        await DisplayAlert("系统错误", ex.Message, "确定");
                        Settings.AccessToken = "";
                        Settings.RefreshToken = "";
                    }

                    // Runs after every outcome above, so the page always closes after a login
                    // callback.
                    await Navigation.PopAsync();
                });
            }));

            //open tab0 , tab1
            webView.RegisterCallback("selBook", new Action<string>((id) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // The page is removed before the push, so it is gone even when the id is
                    // neither "0" nor "1" or the push throws.
                    Navigation.RemovePage(this);
                    try
                    {
                        // "0" and "1" become the second CourseBookPage argument; the first is
                        // always 1.
                        if (id == "0")
                        {
                            await App.DataModel.RootPage.Pages[MenuType.MySchoolbag].Navigation.PushAsync(
                            new CourseBookPage(1, 0));
                        }
                        else if (id == "1")
                        {
                            await App.DataModel.RootPage.Pages[MenuType.MySchoolbag].Navigation.PushAsync(
                            new CourseBookPage(1, 1));
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                });
            }));
            // Chooses in-app purchase or the checkout page for an amount sent by the web page.
            webView.RegisterCallback("toCheckstand", new Action<string>((para) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        var isIAP = true;
                        // On iOS, purchase is used unless the product lookup returns a product
                        // with IsInline set; a null product keeps purchase. Other platforms never
                        // use purchase.
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            var iap = await App.DataModel.GetIOS_IAP_Product();
                            if (iap != null && iap.IsInline)
                            {
                                isIAP = false;
                            }
                        }
                        else
                        {
                            isIAP = false;
                        }
                        if (isIAP)
                        {
                            await Navigation.PushAsync(new IAPConsumablesPage());
                        }
                        else
                        {
                            // For checkout, the page removes itself first, so pressing back skips
                            // it.
                            Navigation.RemovePage(this);
                            // A value that does not parse leaves amount at 0; for example "12.5"
                            // gives 12.5 under a culture that uses the period as the decimal
                            // separator.
                            double.TryParse(para, out double amount);
                            // The checkout goes onto the MySchoolbag tab if present, else
                            // TeachingCircle, and only otherwise onto this page's own navigation.
                            if (App.DataModel.RootPage.Pages.ContainsKey(MenuType.MySchoolbag))
                            {
                                await App.DataModel.RootPage.Pages[MenuType.MySchoolbag].Navigation
                                .PushAsync(new ToCheckstandPage(0, amount));
                            }
                            else if (App.DataModel.RootPage.Pages.ContainsKey(MenuType.TeachingCircle))
                            {
                                await App.DataModel.RootPage.Pages[MenuType.TeachingCircle].Navigation
                                    .PushAsync(new ToCheckstandPage(0, amount));
                            }
                            else
                            {
                                await Navigation.PushAsync(new ToCheckstandPage(0, amount));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }

                });
            }));
            // The argument is ignored. The page closes, then the data model resumes its pending
            // visit; failures are swallowed.
            webView.RegisterCallback("alipaySuccess", new Action<string>((para) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        Navigation.RemovePage(this);
                        await App.DataModel.ResumeWaitVisitObjectAsync();

                    }
                    catch (Exception ex)
                    {

                    }
                });
            }));

            // Looks up a resource by id through Resource/VisitResource and plays its media; a
            // non-numeric id becomes 0.
            webView.RegisterCallback("playMedia", new Action<string>((id) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    long.TryParse(id, out long resourceId);
                    // Re-initialized on each call with the current token and server.
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    Dictionary<string, object> query = new Dictionary<string, object>();

                    query.Add("resourceId", resourceId);
                    query.Add("cliendIp", App.DataModel.ClientId);
                    query.Add("access_token", App.DataModel.Token.AccessToken);
                    var result = await WebApi.GetAsync<Models.View_Resource>(App.DataModel.AuthHelper.ResourceServer,
                        "Resource/VisitResource", query);
                    // A null result makes the callback do nothing.
                    if (result.ResponseResult != null)
                    {
                        string innerTargetUri = result.ResponseResult.MediaFile;
                        // The watermarked file is used instead of the plain one whenever it is
                        // non-empty.
                        if (!string.IsNullOrEmpty(result.ResponseResult.MediaFile_water))
                        {
                            innerTargetUri = result.ResponseResult.MediaFile_water;
                        }
                        innerTargetUri += "&access_token=" + App.DataModel.Token.AccessToken;
                        innerTargetUri = innerTargetUri.Replace("http://", "https://");

                        string title1 = result.ResponseResult.HeadTitle ?? "";
                        // A trailing " ￥" price is cut from the title. The index must be above 0,
                        // so a title that starts with it is kept whole. A null HeadTitle is
                        // read as an empty title.
                        int i1 = title1.LastIndexOf(" ￥");
                        if (i1 > 0)
                        {
                            title1 = title1.Substring(0, i1);
                        }
                        // UWP opens a modal player with the trimmed title; Android hands the
                        // address to the IVideo service; iOS shows the media image as a video
                        // viewer entry with an empty title. Other platforms do nothing.
                        if (Device.RuntimePlatform == Device.UWP)
                        {
                            await Navigation.PushModalAsync(new VideoPlayerPage(innerTargetUri, title1));
                        }
                        else if (Device.RuntimePlatform == Device.Android)
                        {
                            DependencyService.Get<IVideo>().Open(innerTargetUri);
                        }
                        else if (Device.RuntimePlatform == Device.iOS)
                        {
                            List<Photo> multiViews = new List<Photo>();
                            multiViews.Add(new Photo
                            {
                                URL = result.ResponseResult.MediaImageUrl,
                                VideoUrl = innerTargetUri,
                                Title = "",
                                PhotoType = PhotoType.Video
                            });
                            Utility.ShowVideo(multiViews, this);
                        }
                    }

                });
            }));


            // Passes the parsed id, 0 for a non-numeric one, to ReadResourceAsync with 0 as the
            // second argument; any exception is swallowed.
            webView.RegisterCallback("playResourceMedia", new Action<string>((id) =>
            {

                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        long.TryParse(id, out long resourceId);
                        await App.DataModel.ReadResourceAsync(resourceId, 0, this);

                    }
                    catch (Exception ex)
                    {

                    }

                });
            }));
            // Two requests: the first asks Inform/GatherDataResultExcel for a file name, the
            // second downloads that file through Down/Get and hands it to another app.
            webView.RegisterCallback("downloadGatherData", new Action<string>((id) =>
            {

                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        // IsBusy is cleared when the request ends, on every path, including a
                        // refused permission, a non-xlsx result or an exception.
                        ViewModel.IsBusy = true;
                        long.TryParse(id, out long gatherDataId);
                        WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                        Dictionary<string, object> query = new Dictionary<string, object>();
                        query.Add("id", gatherDataId);
                        var result = await WebApi.GetAsync<string>(App.DataModel.AuthHelper.ResourceServer,
                         "Inform/GatherDataResultExcel", query);

                        string fileName = result.ResponseResult;
                        // A non-empty result that is not an xlsx name is shown to the user as an
                        // error text.
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            //xlsx   permission
                            if (fileName.LastIndexOf(".xlsx") > 0)
                            {

                                var hasPermission = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                                // Returning inside try still runs the finally block.
                                if (!hasPermission) return;

                                query = new Dictionary<string, object>();
                                query.Add("id", fileName);
                                // The stored file name is the download id for Down/Get.
                                query.Add("down", 0);
                                var downResult = await WebApi.DownloadFileAsync<Stream>(
                                    App.DataModel.AuthHelper.ResourceServer, "Down/Get", query);

                                // An error result ends the callback with no message.
                                if (!downResult.IsError)
                                {
                                    string downFilePathName = DependencyService.Get<IFileManager>().GetDownloadLocalFilePath(fileName);
                                    // 131072 bytes, that is 128 KB, per read.
                                    byte[] buffer = new byte[131072];
                                    int bytesRead = 0;
                                    long position = 0;
                                    using (FileStream fs = new FileStream(downFilePathName, FileMode.Create))
                                    {
                                        // position advances by each chunk's size and the stream
                                        // seeks to it before every write. FileMode.Create starts
                                        // from an empty file. The 100 ms pause per chunk adds at
                                        // least 800 ms to a 1 MB file, which takes eight chunks.
                                        while ((bytesRead = await downResult.ResponseResult.ReadAsync(buffer, 0, buffer.Length)) > 0)
                                        {
                                            fs.Seek(position, SeekOrigin.Begin);
                                            await fs.WriteAsync(buffer, 0, bytesRead);
                                            position += bytesRead;
                                            await Task.Delay(100);
                                        }
                                        fs.Close();
                                    }
                                    await Task.Delay(100);

                                    // Cleared here as well as in finally, so the busy overlay is
                                    // off before the file is handed on.
                                    ViewModel.IsBusy = false;
                                    DependencyService.Get<IFileManager>().CallOtherOpenFile(downFilePathName, fileName);
                                }
                            }
                            else
                            {
                                await DisplayAlert("错误", fileName, "确定");
                            }
                        }
                        else
                        {
                            await DisplayAlert("错误", "下载文件失败！", "确定");
                        }
                    }
                    catch (Exception ex)
                    {
                        await DisplayAlert("错误", ex.Message, "确定");
                    }
                    finally
                    {
                        ViewModel.IsBusy = false;
                    }

                });
            }));

            // Pushes onto the root Detail page's navigation, not this page's, with the parsed id,
            // 0 when it is not numeric.
            webView.RegisterCallback("readGatherDataDetail", new Action<string>((id) =>
            {

                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        ViewModel.IsBusy = true;
                        long.TryParse(id, out long gatherDataId);
                        await App.DataModel.RootPage.Detail.Navigation.PushAsync(
                        new TeachingCircleInformEditGatherDataCommentPage(gatherDataId));

                    }
                    catch (Exception ex)
                    {

                    }

                });
            }));
            // The id is a store file id; its lowercased extension picks the action. jpg, png and
            // jpeg open in the photo viewer, mp4 plays, and anything else is downloaded and
            // opened.
            webView.RegisterCallback("openChatstoreFile", new Action<string>((id) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    IProgressDialog progressDlg = null;
                    try
                    {
                        ViewModel.IsBusy = true;
                        string fileId = id;
                        string fileExt = Utility.GetFileExtension(fileId).ToLower();
                        string fileName = Utility.GetFileName(fileId);
                        switch (fileExt)
                        {
                            case "jpg":
                            case "png":
                            case "jpeg":
                                // Address of the store's AzureDown endpoint with the URL-encoded
                                // id and the current token; image addresses keep their scheme.
                                string url = string.Format("{0}/api/AzureDown?id={1}&access_token={2}",
                                      Settings.StoreServer, WebUtility.UrlEncode(fileId), App.DataModel.Token.AccessToken);

                                List<Photo> photos = new List<Photo>();
                                photos.Add(new Photo
                                {
                                    URL = url,
                                    Title = "",
                                    PhotoType = PhotoType.Image
                                });
                                Utility.ShowPhoto(photos, this);
                                return;
                            case "mp4":
                                string url1 = string.Format("{0}/api/AzureDown?id={1}&access_token={2}",
                                      Settings.StoreServer, WebUtility.UrlEncode(fileId), App.DataModel.Token.AccessToken);
                                // Video addresses are upgraded to https before playback.
                                url1 = url1.Replace("http://", "https://");

                                if (Device.RuntimePlatform==Device.Android)
                                {
                                    DependencyService.Get<IVideo>().Open(url1);
                                    return;
                                    
                                }
                                // On platforms other than Android and iOS an mp4 is neither played
                                // nor downloaded.
                                if (Device.RuntimePlatform == Device.iOS)
                                {

                                    List<Photo> multiViews = new List<Photo>();
                                    multiViews.Add(new Photo
                                    {
                                        URL = Utility.GetVideoThumbnailUrl(fileId, true),
                                        VideoUrl = url1,
                                        Title = "",
                                        PhotoType = PhotoType.Video
                                    });
                                    Utility.ShowVideo(multiViews, this);
                                }
                                return;
                        }

                        var cts = new CancellationTokenSource();
                        // Each report's ProgressPercentage is treated as a fraction: 0.42 is shown
                        // as 42, and the int cast truncates 0.999 to 99.
                        var progress = new Progress<TaskAsyncExProgressArg>();
                        // Outside iOS, a storage permission and a progress dialog surround the
                        // download. On iOS there is no dialog; the Detail page's IsDownloading
                        // flag is set instead when it is a TeachingCircleInformEditGatherDataPage.
                        if (Device.RuntimePlatform != Device.iOS)
                        {
                            //permission jude
                            var hasPermission = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                            if (!hasPermission) return;

                            var dialogs = UserDialogs.Instance;
                            progressDlg = dialogs.Progress("下载中...", null, null, true, MaskType.Black);
                            progressDlg.Show();

                            progress.ProgressChanged += (sender1, e1) =>
                            {
                                // Each update is posted to the main thread before it changes the
                                // dialog.
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    progressDlg.PercentComplete = (int)(e1.ProgressPercentage * 100);
                                });
                            };

                            string downFilePathName = DependencyService.Get<IFileManager>().GetDownloadLocalFilePath(fileName);
                            await Utility.DownloadLargeFileAsync(fileId, downFilePathName, progress, cts.Token);
                            // If the download throws, the catch below hides the dialog.
                            progressDlg.Hide();
                            await Task.Delay(100);
                            DependencyService.Get<IFileManager>().CallOtherOpenFile(downFilePathName, fileName);
                        }
                        else
                        {
                            // The cast yields null when Detail is any other page, and then only
                            // the download and open happen.
                            var page = App.DataModel.RootPage.Detail as TeachingCircleInformEditGatherDataPage;
                            if (page != null)
                            {
                                page.ViewModel.IsDownloading = true;
                            }

                            string downFilePathName = DependencyService.Get<IFileManager>().GetDownloadLocalFilePath(fileName);
                            await Utility.DownloadLargeFileAsync(fileId, downFilePathName, progress, cts.Token);

                            await Task.Delay(100);
                            if (page != null)
                            {
                                page.ViewModel.IsDownloading = false;
                            }
                            DependencyService.Get<IFileManager>().CallOtherOpenFile(downFilePathName, fileName);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The dialog exists only if the non-iOS path got past the permission
                        // check, hence the null check.
                        progressDlg?.Hide();
                        await DisplayAlert("错误", ex.Message, "确定");
                    }
                    finally
                    {
                        ViewModel.IsBusy = false;
                    }

                });
            }));
        }

        /// <summary>
        /// Refreshes the shopping cart count whenever the page leaves view. Errors are written to
        /// the console, since nothing awaits this async void method.
        /// </summary>
        protected override async void OnDisappearing()
        {
            base.OnDisappearing();
            try
            {
                await App.DataModel.UpdateShoppingCartCount();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// FirstLoad makes only the first successful appearance load the address. Later appearances
        /// just end the busy state when the view is already visible.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Yields briefly so the rest runs as a continuation after base.OnAppearing.
            await Task.Delay(10);
            if (ViewModel.FirstLoad)
            {
                if (ViewModel.IsWebViewVisible)
                {
                    ViewModel.IsBusy = false;
                    ViewModel.IsNotBusy = true;
                }
                return;
            }
            // When offline, an error is shown and FirstLoad stays false, so a later appearance
            // tries loading again.
            if (ViewModel.IsOffline)
            {
                ViewModel.IsBusy = false;
                ViewModel.IsNotBusy = false;
                ViewModel.IsWebViewVisible = false;
                ViewModel.IsError = true;
                ViewModel.ErrorMessage = "需要连接网络！";
                return;
            }
            ViewModel.IsBusy = true;
            ViewModel.IsNotBusy = false;
            ViewModel.IsWebViewVisible = false;
            // Setting Uri starts the load; hybridWebView_LoadFinished later clears the busy flags
            // set just above.
            webView.Uri = uri;

            // Set once the load starts, not when it finishes.
            ViewModel.FirstLoad = true;
        }
        /// <summary>
        /// Removes both QR subscriptions for this page; the constructor calls it before
        /// subscribing, and it is public so other code can stop QR handling.
        /// </summary>
        public void CleanupPage()
        {
            MessagingCenter.Unsubscribe<string, Page>(this, "GetQrText");
            MessagingCenter.Unsubscribe<string, Page>(this, "GetQrTextUrl");
        }

    }

}
