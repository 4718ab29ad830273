/*
 * Shows a resource's detail page in a hybrid web view and turns calls from that page's script into
 * native navigation. The constructor gives the page its own ResourceItemDetailViewModel and passes
 * it the navigation, the page and the resource. OnAppearing does its work once, guarded by the
 * view model's FirstLoad flag. It sets error state when the resource is missing or the device is
 * offline; otherwise it subscribes to LoadFinished and then points the web view at the detail URL.
 * When loading finishes, a playMedia callback fetches the resource's media info and opens a
 * VideoPlayerPage.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;
using ZenreVia.ViewModels;
using ZenreVia.Model;

namespace ZenreVia.Pages
{
    public partial class ResourceItemDetailPage : ContentPage
    {
        /// <summary>
        /// The binding context is cast on every read, so this yields null if BindingContext holds
        /// another type; the constructor sets it before any use.
        /// </summary>
        ResourceItemDetailViewModel ViewModel =>
            BindingContext as ResourceItemDetailViewModel;

        public ResourceItemDetailPage(View_Resource resItem)
        {
            InitializeComponent();
            this.BindingContext = new ResourceItemDetailViewModel();

            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            ViewModel.ResItem =  resItem;

            // On Windows the web view is made visible only for non-desktop idioms; on every other
            // platform its visibility is left unchanged.
            if (Device.OS == TargetPlatform.Windows && Device.Idiom != TargetIdiom.Desktop)
            {
                this.hybridWebView.IsVisible = true;
            }
        }




        protected override void OnAppearing()
        {
            base.OnAppearing();

            // FirstLoad is set at the end of this method, so later appearances, such as coming
            // back from the video page, skip the reload.
            if (ViewModel.FirstLoad)
                return;

            try
            {
                // Returning here skips setting FirstLoad, so the check runs again on the next
                // appearance.
                if (ViewModel.ResItem == null)
                {
                    ViewModel.IsNotBusy = false;
                    ViewModel.IsError = true;
                    ViewModel.ErrorMessage = "获取的资源不存在！";
                    return;
                }

                if (ViewModel.IsOffline)
                {
                    ViewModel.IsBusy = false;
                    ViewModel.IsNotBusy = false;
                    ViewModel.IsError = true;
                    ViewModel.ErrorMessage = "需要连接网络！";
                    return;
                }


                // The handler is declared as null first so that the lambda can refer to itself
                // when it unsubscribes.
                EventHandler eventHandler = null;
                eventHandler = (sender, args) =>
                {
                    ViewModel.IsBusy = false;
                    ViewModel.IsNotBusy = true;

                    // The page's script calls playMedia with the resource id as a string.
                    hybridWebView.RegisterCallback("playMedia", (string id) =>
                    {
                        // The load handler is detached once playMedia is called, so later loads
                        // don't register the callbacks again.
                        hybridWebView.LoadFinished -= eventHandler;

                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            long resId = 0;
                            // An id that doesn't parse leaves resId at 0, and the request is still
                            // sent with that value.
                            long.TryParse(id, out resId);
                            var content = new Dictionary<string, object>();
                            content.Add("resourceId", resId);
                            var result = await Common.WebApi.GetAsync<View_Resource>("http://contents.learnportal.example", "Resource/ResourceInfo", content);

                            if (result.ResponseResult != null)
                            {
                                string MediaFile = result.ResponseResult.MediaFile;
                                // MediaFile_water replaces MediaFile whenever it is non-empty.
                                if (!string.IsNullOrEmpty(result.ResponseResult.MediaFile_water))
                                    MediaFile = result.ResponseResult.MediaFile_water;

                                // The token is appended with an ampersand, not a question mark.
                                MediaFile = MediaFile + "&access_token=" + App.DataModel.Token.AccessToken;
                                // Android and Windows show the player modally; every other
                                // platform pushes it onto the navigation stack.
                                if (Xamarin.Forms.Device.OS == Xamarin.Forms.TargetPlatform.Android ||
                                    Xamarin.Forms.Device.OS == Xamarin.Forms.TargetPlatform.Windows)
                                {
                                    await Navigation.PushModalAsync(new VideoPlayerPage(MediaFile,result.ResponseResult.HeadTitle));
                                }
                                else
                                {
                                    await Navigation.PushAsync(new VideoPlayerPage(MediaFile, result.ResponseResult.HeadTitle));
                                }
                            }

                        });

                        // The iap callback is registered only inside the playMedia callback, so it
                        // exists after playMedia has run; it opens the purchase page only on iOS.
                        hybridWebView.RegisterCallback("iap", (string iapArg) =>
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                if (Xamarin.Forms.Device.OS == Xamarin.Forms.TargetPlatform.iOS)
                                {
                                    await Navigation.PushAsync(new IAPConsumablesPage());
                                }
                            });
                        });
                    });

                };


                // Subscribing before the Uri is set below means the first LoadFinished is caught.
                hybridWebView.LoadFinished += eventHandler;


                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {

                    await Task.Delay(0);

                    if (ViewModel.ResItem != null)
                    {

                        // Load web content
                        Uri uri = new Uri(new Uri("http://www.learnportal.example"),
                            $"App/ResourceDetail/{ViewModel.ResItem.ResourceId}?access_token={App.DataModel.Token.AccessToken}");

                        this.hybridWebView.Uri = uri;

                        // Busy stays true until the LoadFinished handler clears it.
                        ViewModel.IsBusy = true;
                        ViewModel.IsNotBusy = false;
                    }
                });
            }
            catch (Exception ex)
            {
            }

            // This is also reached after the catch, so an exception inside the try still marks the
            // first load as done.
            ViewModel.FirstLoad = true;
        }
    }
}
