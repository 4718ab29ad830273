/*
 * Shows one learning item inside a hybrid web view and connects that page's script callbacks to
 * native screens. The constructor binds the view model, picks a client label from the platform and
 * clears FirstLoad. The first successful OnAppearing starts the page load and sets FirstLoad, so
 * later appearances return early. The first LoadFinished event registers the callbacks. Those
 * callbacks run on the main thread and then call the content web API and push a video player or
 * web page, or open another page directly.
 */
using ZenreVia.Common;
using ZenreVia.Controls;
using ZenreVia.Model;
using ZenreVia.ViewModels;
using System;

using Xamarin.Forms;

namespace ZenreVia.Pages
{
	public partial class ResourceLearnItemDetailPage : ContentPage
	{
        private ResourceLearnItemDetailViewModel ViewModel
        {
            get { return BindingContext as ResourceLearnItemDetailViewModel; }
        }
        /// <summary>
        /// Client label set once in the constructor from Device.OS. It is sent as the clientIP
        /// query value in page URLs and as the cliendIp parameter in web API calls. It stays "Other
        /// App" for platforms not listed below.
        /// </summary>
        string cliendIp = "";
        public ResourceLearnItemDetailPage(View_ResourceLearn_Search learnItem)
        {
            InitializeComponent();
            BindingContext = new ResourceLearnItemDetailViewModel();
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;

            ViewModel.LearnItem = learnItem;
            ViewModel.Title = learnItem.HeadTitle;        

            cliendIp = "Other App";
            if (Device.OS == TargetPlatform.Android)
            {
                cliendIp = "Android App";
            }
            else if (Device.OS == TargetPlatform.iOS)
            {
                cliendIp = "iOS App";
            }
            else if (Device.OS == TargetPlatform.WinPhone)
            {
                cliendIp = "WinPhone App";
            }
            else if (Device.OS == TargetPlatform.Windows)
            {
                cliendIp = "Windows App";
            }

            // Only Windows on a non-desktop idiom has the web view made visible here. On other
            // platforms its visibility is left as declared.
            if(Device.OS == TargetPlatform.Windows && Device.Idiom!=TargetIdiom.Desktop)
            {
                hybridWebView.IsVisible = true;
            }

            // Cleared so the first OnAppearing goes on to load the page.
            ViewModel.FirstLoad = false;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            App.DataModel.Configuration.HasAppearing = true;
            // Awaiting the delay returns control to the caller before the checks below run, as a
            // continuation.
            await System.Threading.Tasks.Task.Delay(10);

            if (ViewModel.FirstLoad)
                return;

            // The offline and missing-item branches return before FirstLoad is set. A later
            // appearance therefore runs these checks again.
            if (ViewModel.IsOffline)
            {
                ViewModel.IsBusy = false;
                ViewModel.IsNotBusy = false;
                ViewModel.IsError = true;
                ViewModel.ErrorMessage = "需要连接网络！";
                return;
            }
            else if (ViewModel.LearnItem == null)
            {
                ViewModel.IsNotBusy = false;
                ViewModel.IsError = true;
                ViewModel.ErrorMessage = "获取的资源不存在！";
                return;                
            }

            // Declared as null first so the lambda can refer to itself and detach. It runs only
            // for the first LoadFinished, so the callbacks are registered once even if the web
            // view loads again.
            EventHandler e = null;
            e = (sender, args) => {
                ViewModel.IsBusy = false;
                ViewModel.IsNotBusy = true;
                hybridWebView.LoadFinished -= e;

                hybridWebView.RegisterCallback("playMedia", (id) => PlayMedia(id));
                hybridWebView.RegisterCallback("playResourceMedia", (id) => PlayResourceMedia(id));
                hybridWebView.RegisterCallback("playOtherMedia", (id) => PlayOtherMedia(id));

                // The argument is ignored, and the shopping cart count is refreshed on the main
                // thread.
                hybridWebView.RegisterCallback("addOrDelCart", (id) => { Device.BeginInvokeOnMainThread(async () => { await App.DataModel.UpdateShoppingCartCount(); }); });

                // Navigates to the in-app purchase page only on iOS. On other platforms the
                // callback does nothing.
                hybridWebView.RegisterCallback("iap", (ee) => {
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                    {

                        if (Device.OS == TargetPlatform.iOS)
                        {
                            await Navigation.PushAsync(new IAPConsumablesPage());
                        }
                    });
                });

            };
            hybridWebView.LoadFinished += e;          

            // Busy flags are set before the URI changes. Task.Delay(0) completes at once, so the
            // Uri assignment follows in the same pass. Example: ResLearnId 42 on Android gives
            // App/LearnView/42?clientIP=Android App&access_token=<escaped token>.
            Device.BeginInvokeOnMainThread(async () => {
                ViewModel.IsBusy = true;
                ViewModel.IsNotBusy = false;
                await System.Threading.Tasks.Task.Delay(0);
                hybridWebView.Uri = new Uri(new Uri("https://www.learning-portal.example"), string.Format("App/LearnView/{0}?clientIP={1}&access_token={2}", ViewModel.LearnItem.ResLearnId, cliendIp, Uri.EscapeDataString(App.DataModel.Token.AccessToken)));
            });
            this.Title = ViewModel.LearnItem.HeadTitle;
            // Set so that returning to this page, for example after closing a video player, does
            // not reload the web view.
            ViewModel.FirstLoad = true;
        }

        /// <summary>
        /// Called from the "playMedia" script callback with a resource id as text. On the main
        /// thread it parses the id and asks Resource/VisitResource for the resource with this
        /// page's client label. It then opens the returned media in VideoPlayerPage. If the
        /// response result is null, nothing happens.
        /// </summary>
        private void PlayMedia(string id)
        {
            Device.BeginInvokeOnMainThread(async () => {
                long ldId;
                // A non-numeric id leaves ldId at 0, and that value is what gets sent.
                long.TryParse(id, out ldId);                
                var parms = new System.Collections.Generic.Dictionary<string, object>();
                parms.Add("resourceId", ldId);
                parms.Add("cliendIp", cliendIp);
                ApiResponse<View_Resource> result = await WebApi.GetAsync<View_Resource>("http://contents.learning-portal.example", "Resource/VisitResource", parms);
                if (result.ResponseResult != null)
                {                    
                    var mediaFile = result.ResponseResult.MediaFile;

                    // When the watermarked file name is non-empty, it is used instead of the plain
                    // media file.
                    if (!string.IsNullOrEmpty(result.ResponseResult.MediaFile_water))
                    {
                        mediaFile = result.ResponseResult.MediaFile_water;
                    }
                    // The access token is added to the media address as a further query parameter
                    // after '&'.
                    mediaFile = mediaFile + "&access_token=" + App.DataModel.Token.AccessToken;
                    // Android and Windows show the player modally. Other platforms push it onto
                    // the navigation stack.
                    if (Device.OS == TargetPlatform.Android || Device.OS == TargetPlatform.Windows)
                    {
                        await Navigation.PushModalAsync(new VideoPlayerPage(mediaFile, result.ResponseResult.HeadTitle));
                    }
                    else
                    {
                        await Navigation.PushAsync(new VideoPlayerPage(mediaFile, result.ResponseResult.HeadTitle));
                    }
                }
            });
        }

        /// <summary>
        /// Called from "playResourceMedia". It parses the id, with 0 on failure, and opens
        /// ResourceItemPage by id.
        /// </summary>
        private void PlayResourceMedia(string id)
        {
            Device.BeginInvokeOnMainThread(async () => {
                long ldId;
                long.TryParse(id, out ldId);
                await Navigation.PushAsync(new ResourceItemPage(ldId));                
            });
        }

        /// <summary>
        /// Called from "playOtherMedia". It asks Resource/VisitResourceOther about the item, then
        /// either plays its URL or opens a web page for it.
        /// </summary>
        private void PlayOtherMedia(string id)
        {
            Device.BeginInvokeOnMainThread(async () => {
                // A null or empty id is ignored.
                if (!string.IsNullOrEmpty(id))
                {
                    long ldId;
                    long.TryParse(id, out ldId);
                    var parms = new System.Collections.Generic.Dictionary<string, object>();
                    parms.Add("id", ldId);
                    parms.Add("cliendIp", cliendIp);
                    ApiResponse<ResourceOtherInfo> result = await WebApi.GetAsync<ResourceOtherInfo>("http://contents.learning-portal.example", "Resource/VisitResourceOther", parms);
                    if (result.ResponseResult != null)
                    {
                        // Lb equal to 1 plays the returned Url in the video player. Any other
                        // value opens the portal page for the item.
                        if (result.ResponseResult.Lb == 1)
                        {
                            if (Device.OS == TargetPlatform.Android || Device.OS == TargetPlatform.Windows)
                            {
                                await Navigation.PushModalAsync(new VideoPlayerPage(result.ResponseResult.Url, result.ResponseResult.HeadTitle));
                            }
                            else
                            {
                                await Navigation.PushAsync(new VideoPlayerPage(result.ResponseResult.Url, result.ResponseResult.HeadTitle));
                            }
                        }
                        else
                        {
                            // This URL uses the original id text, escaped, rather than the parsed
                            // number.
                            var url = new Uri(new Uri("https://www.learning-portal.example"), string.Format("App/Torsavio_AddIn_ShowOther/{0}?clientIP={1}&access_token={2}", Uri.EscapeDataString(id), cliendIp, Uri.EscapeDataString(App.DataModel.Token.AccessToken)));
                            await Navigation.PushAsync(new WebPage(url, "其它资源"));
                        }
                    }

                }

            });
        }

    }
}
