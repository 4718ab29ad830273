/*
 * Shows a learning item's detail page inside a hybrid web view and turns the page script's named
 * callbacks into native navigation, playback and checkout. On its first appearance it checks
 * connectivity and the item. When resources are not free, it asks the resource server whether the
 * user owns the item and records a pending visit if the answer is not 1. It then hooks a one-shot
 * LoadFinished handler and points the web view at an address built from the item id, client id,
 * token and location. That handler unhooks itself and registers every callback, and each callback
 * runs its work on the main thread using shared state in App.DataModel.
 */
using Newtonsoft.Json;
using Plugin.Geolocator.Abstractions;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using XamControls;
using XamControls.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResourceLearnItemDetailPage : ContentPage
    {
        /// <summary>
        /// The page that opened this one; its navigation and the page itself go into the pending
        /// visit record when the item isn't owned.
        /// </summary>
        private Page parentPage = null;
        /// <summary>
        /// Looked up by name in the constructor; all script callbacks are registered on it and its
        /// Uri starts the load.
        /// </summary>
        private HybridWebView webView;
        public ResourceLearnItemDetailPage(View_ResourceLearn_Search learnItem, Page parentPage)
        {
           
            // Must run before FindByName below, because the named control exists only after the
            // XAML is loaded.
            InitializeComponent();

            // Clears any pending visit left from earlier; OnAppearing may set a new one for this
            // item.
            App.DataModel.WaitVisitObjectStatue = null;
            this.parentPage = parentPage;
            // The ViewModel property reads this back through BindingContext, so every later access
            // depends on this assignment.
            BindingContext = new ResourceLearnItemDetailViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;

            ViewModel.LearnItem = learnItem;
            ViewModel.Title = learnItem.HeadTitle;
            // False lets the first OnAppearing run the load; OnAppearing sets it true at its end,
            // so later appearances return early.
            ViewModel.FirstLoad = false;
            webView = this.FindByName<HybridWebView>("hybridWebView");
        }

        /// <summary>
        /// The cast uses as, so it yields null if BindingContext holds another type.
        /// </summary>
        private ResourceLearnItemDetailViewModel ViewModel
        {
            get { return BindingContext as ResourceLearnItemDetailViewModel; }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Set on every appearance, before the FirstLoad guard, so repeat visits still set it.
            App.DataModel.HasAppearing = true;
            await Task.Delay(10);
            if (ViewModel.FirstLoad)
            {
                return;
            }
            // Offline: both busy flags go false and an error shows; the web view is never given an
            // address.
            if (ViewModel.IsOffline)
            {
                ViewModel.IsBusy = false;
                ViewModel.IsNotBusy = false;
                ViewModel.IsError = true;
                ViewModel.ErrorMessage = "需要连接网络！";
                return;
            }
            // A null item shows an error but leaves IsBusy untouched.
            if (ViewModel.LearnItem == null)
            {
                ViewModel.IsNotBusy = false;
                ViewModel.IsError = true;
                ViewModel.ErrorMessage = "获取的资源不存在！";
                return;
            }
            // Configures WebApi with the current token and resource server; each callback below
            // repeats this before its own request.
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            if (!await Helpers.Utility.IsFreeResourceAsync())
            {
                var dict2 = new Dictionary<string, object>
                {
                    { "id", ViewModel.LearnItem.ResLearnId }
                };
                var resultHasOwn = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Learn/HasOwn", dict2);
                // A failed request records nothing; only a successful reply other than 1 stores
                // the pending visit in App.DataModel.
                if (!resultHasOwn.IsError && resultHasOwn.ResponseResult != 1)
                {
                    App.DataModel.WaitVisitObjectStatue = new WaitVisitObjectStatue { 
                        Navigation = parentPage.Navigation, 
                        Value = ViewModel.LearnItem,
                        Page=parentPage
                    };
                }
            }
            // Declared as null first so the lambda can refer to itself when unsubscribing.
            EventHandler fun = null;
            fun = (sender, args) =>
            {
                ViewModel.IsBusy = false;
                ViewModel.IsNotBusy = true;
                // Unhooking means the callbacks are registered once, even if the web view raises
                // LoadFinished again later.
                webView.LoadFinished -= fun;

                this.webView.RegisterCallback("playMedia", id=>
                {
                    Device.BeginInvokeOnMainThread(async () => {
                        long _id;
                        // A non-numeric id leaves _id at 0, and the request is still sent with 0.
                        long.TryParse(id, out _id);
                        WebApi.Init(App.DataModel.Token.AccessToken, 
                            App.DataModel.AuthHelper.ResourceServer);
                        var dict=new Dictionary<string, object>();
                        dict.Add("resourceId", _id);
                        dict.Add("cliendIp", App.DataModel.ClientId);
                        dict.Add("access_token", App.DataModel.Token.AccessToken);
                        var result = await WebApi.GetAsync<View_Resource>(
                            App.DataModel.AuthHelper.ResourceServer,
                            "Resource/VisitResource",dict);
                        string file;
                        // A null response does nothing, so the script gets no reply and no player
                        // opens.
                        if (result.ResponseResult != null)
                        {
                            file = result.ResponseResult.MediaFile;
                            // The watermarked file is preferred when it is present.
                            if (!string.IsNullOrEmpty(result.ResponseResult.MediaFile_water))
                            {
                                file = result.ResponseResult.MediaFile_water;
                            }

                            file += "&access_token=" + App.DataModel.Token.AccessToken;
                            file = file.Replace("http://", "https://");
                            var name = result.ResponseResult.HeadTitle ?? "";
                            // Strips a trailing price: "Lesson 1 ￥9.9" gives index 8 and the name
                            // "Lesson 1"; because index must be above 0, a title that starts with
                            // " ￥" stays whole.
                            var index = name.LastIndexOf(" ￥");
                            if (index > 0)
                            {
                                name = name.Substring(0, index);
                            }

                            // UWP opens a modal player, Android hands the URL to the IVideo
                            // service, and iOS opens the photo viewer in video mode; other
                            // platforms do nothing.
                            if (Device.RuntimePlatform == Device.UWP)
                            {
                                await Navigation.PushModalAsync(new VideoPlayerPage(file, name));
                            }
                            else if (Device.RuntimePlatform == Device.Android)
                            {
                                DependencyService.Get<ZenreVia.Services.IVideo>().Open(file);
                            }
                            else if (Device.RuntimePlatform == Device.iOS)
                            {
                                var photoList = new List<ZenreVia.PhotoView.Photo>
                        {
                             new ZenreVia.PhotoView.Photo
                                      {
                                         // The media image serves as the thumbnail, while the
                                         // video URL carries the token.
                                         URL = result.ResponseResult.MediaImageUrl,
                                         VideoUrl =file,
                                         Title = "",PhotoType=ZenreVia.PhotoView.PhotoType.Video
                                      }
                        };
                                ZenreVia.Helpers.Utility.ShowVideo(photoList, this);
                            }
                        }
                    });
                    
                });
                

                this.webView.RegisterCallback("playResourceMedia", id =>
                {
                    Device.BeginInvokeOnMainThread(async () => {
                        long _id;
                        long.TryParse(id, out _id);
                        // Hands the parsed id and 0 to the shared resource reader, with this page
                        // as context.
                        await App.DataModel.ReadResourceAsync(_id, 0, this);
                    });
                    
                });
                

                this.webView.RegisterCallback("playOtherMedia", id =>
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // A null or empty id is ignored; a non-numeric one is sent as 0.
                        if (!string.IsNullOrEmpty(id))
                        {
                            long _id;
                            long.TryParse(id, out _id);
                            WebApi.Init(App.DataModel.Token.AccessToken,
                                App.DataModel.AuthHelper.ResourceServer);
                            var dict2 = new Dictionary<string, object>();
                            dict2.Add("id", _id);
                            dict2.Add("cliendIp", App.DataModel.ClientId);
                            dict2.Add("access_token", App.DataModel.Token.AccessToken);
                            var result2 = await WebApi.GetAsync<ResourceOtherInfo>(
                                App.DataModel.AuthHelper.ResourceServer,
                                "Resource/VisitResourceOther", dict2);
                            if (result2.ResponseResult != null)
                            {
                                // Lb equal to 1 plays Url as a video; any other value opens an
                                // external page built from the raw id string, not the parsed
                                // number.
                                if (result2.ResponseResult.Lb == 1)
                                {
                                    if (Device.RuntimePlatform == Device.UWP)
                                    {
                                        await Navigation.PushModalAsync(
                                            new VideoPlayerPage(result2.ResponseResult.Url,
                                            result2.ResponseResult.HeadTitle));

                                    }
                                    else if (Device.RuntimePlatform == Device.Android)
                                    {
                                        DependencyService.Get<ZenreVia.Services.IVideo>().Open(
                                            result2.ResponseResult.Url);
                                    }
                                    else
                                    {
                                        // Every platform other than UWP and Android, iOS included,
                                        // pushes the player onto the stack instead of showing it
                                        // modally.
                                        await Navigation.PushAsync(
                                            new VideoPlayerPage(result2.ResponseResult.Url,
                                            result2.ResponseResult.HeadTitle));
                                    }
                                    
                                }
                                else
                                {
                                    //跳转第三方链接
                                    var webUri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl),
                                            string.Format("App/Torsavio_AddIn_ShowOther/{0}?clientIP={1}&access_token={2}", id,
                                                    App.DataModel.ClientId, App.DataModel.Token.AccessToken));
                                    // Hands the address to the platform, which opens it outside
                                    // the app.
                                    Device.OpenUri(webUri);
                                }
                            }
                        }
                    });
                    
                });

                this.webView.RegisterCallback("addOrDelCart",  id =>
                {
                    Device.BeginInvokeOnMainThread(async () => {
                        // The id is ignored; the callback only refreshes the cart count.
                        await App.DataModel.UpdateShoppingCartCount();
                    });
                   
                });

                this.webView.RegisterCallback("iap", ee =>
                {
                    Device.BeginInvokeOnMainThread(async () => {
                        // Does nothing on platforms other than iOS.
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            await this.Navigation.PushAsync(new IAPConsumablesPage());
                        }
                    });
                });

                this.webView.RegisterCallback("toCheckstand", para =>
               {
                   Device.BeginInvokeOnMainThread(async () =>
                   {
                       // Any exception in this flow, including a navigation failure, is caught and
                       // dropped, so the callback ends quietly.
                       try
                       {
                           // iOS uses in-app purchase unless the stored product record says
                           // IsInline; every other platform goes to the checkout page.
                           var isIAP = true;
                           if (Device.RuntimePlatform == Device.iOS)
                           {
                               var db = await App.DataModel.GetIOS_IAP_Product();
                               if (db != null && db.IsInline)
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
                               // This page leaves the stack first; para is read as the amount, and
                               // text that isn't a number gives 0.0.
                               Navigation.RemovePage(this);
                               var money = 0.0;
                               double.TryParse(para, out money);
                               // The checkout page goes on the MySchoolbag tab if present, else on
                               // TeachingCircle, else on this page's own navigation.
                               if (App.DataModel.RootPage.Pages.ContainsKey(MenuType.MySchoolbag))
                               {
                                   await App.DataModel.RootPage.Pages[MenuType.MySchoolbag].Navigation.PushAsync(
                               new ToCheckstandPage(0, money));
                               }
                               else if (App.DataModel.RootPage.Pages.ContainsKey(MenuType.TeachingCircle))
                               {
                                   await App.DataModel.RootPage.Pages[MenuType.TeachingCircle].Navigation.PushAsync(
                               new ToCheckstandPage(0, money));
                               }
                               else
                               {
                                   await this.Navigation.PushAsync(
                              new ToCheckstandPage(0, money));
                               }
                           }
                           
                       }
                       catch (Exception)
                       {

                       }
                   });
               });

                this.webView.RegisterCallback("selBook", id =>
                {
                    Device.BeginInvokeOnMainThread(async () => {
                        try
                        {
                            // The page is removed first; id "0" opens CourseBookPage(1, 0), "1"
                            // opens CourseBookPage(1, 1), and any other id only removes the page.
                            Navigation.RemovePage(this);
                            if (id == "0")
                            {
                                // The indexer throws if the MySchoolbag tab is missing; the
                                // surrounding catch drops that exception.
                                await App.DataModel.RootPage.Pages[MenuType.MySchoolbag].Navigation.PushAsync(
                                new CourseBookPage(1, 0));
                            }
                            else if (id == "1")
                            {
                                await App.DataModel.RootPage.Pages[MenuType.MySchoolbag].Navigation.PushAsync(
                                new CourseBookPage(1, 1));
                            }
                            
                        }
                        catch (Exception)
                        {

                        }
                    });
                });
            };
            // Subscribed before the Uri is set below, so the first LoadFinished is not missed.
            webView.LoadFinished += fun;
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The busy state covers the location lookup and the page load; the LoadFinished
                // handler clears it.
                ViewModel.IsBusy = true;
                ViewModel.IsNotBusy = false;
                await Task.Delay(0);
                // Stays 0,0 when no position is returned, and the page is still requested.
                double latitude = 0;
                double longitude = 0;
                Position position = await ZenreVia.Helpers.Utility.GetCurrentLocation();
                if (position != null)
                {
                    latitude = position.Latitude;
                    longitude = position.Longitude;
                }

                //文章详情
                Uri webUri =
                   new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl),
                           string.Format("App/LearnView/{0}?clientIP={1}&lx=1&latitude={3}&longitude={4}&access_token={2}",
                                   ViewModel.LearnItem.ResLearnId, App.DataModel.ClientId,
                                   App.DataModel.Token.AccessToken, latitude, longitude));
                // With id 42 and client c1 and no position, the path is
                // App/LearnView/42?clientIP=c1&lx=1&latitude=0&longitude=0&access_token=…,
                // resolved against RedirectUrl.
                webView.Uri = webUri;
            });
            // Runs before the queued main-thread work, so the title shows while the location and
            // load are still pending.
            Title = ViewModel.LearnItem.HeadTitle;
            // Set before the queued load runs, so an appearance that happens meanwhile returns at
            // the FirstLoad guard.
            ViewModel.FirstLoad = true;
        }
    }
}
