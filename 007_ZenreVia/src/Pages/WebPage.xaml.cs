/*
 * Hosts a hybrid web view for one URI and title, loading it on the first appearance while online.
 * After every page load it registers three script callbacks. The first opens a link in the system
 * browser, and the second opens the purchase page on iOS. The third logs in with the returned id,
 * caches bag items and closes this page. Leaving the page updates the shopping cart count.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;


using ZenreVia.Services;
using ZenreVia.ViewModels;
using System.Threading;
using Plugin.Connectivity;

namespace ZenreVia.Pages {
    public partial class WebPage : ContentPage {
        Uri uri;
        WebViewModel ViewModel { get { return BindingContext as WebViewModel; } }

         

        public WebPage(Uri uri, string title) {
            InitializeComponent();

            this.uri = uri;
            BindingContext = new WebViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.Title = title;

            // Only Windows devices that aren't desktops make the web view visible here.
            if (Device.OS == TargetPlatform.Windows && Device.Idiom != TargetIdiom.Desktop) {
                hybridWebView.IsVisible = true;
            }

            // Triggered when HTML within the web view finishes loading
            hybridWebView.LoadFinished += hybridWebView_LoadFinished;
        }

        void hybridWebView_LoadFinished(object sender, EventArgs e) {
            // A finished load ends the busy state that OnAppearing set before assigning the URI.
            ViewModel.IsBusy = false;
            ViewModel.IsNotBusy = true;

            // Registers a callback for the functionName specified
            hybridWebView.RegisterCallback(
                "openInNew", href => {
                    Device.BeginInvokeOnMainThread(() => {
                        // A relative href is resolved against the fixed base address, and an
                        // absolute href keeps its own host.
                        Uri newUri = new Uri(new Uri("http://www.learning-site.example"), href);
                        if (!string.IsNullOrEmpty(href)) {
                            Device.OpenUri(newUri);
                        }
                    });
                }
            );


            hybridWebView.RegisterCallback(
                "iap", ee => {
                                            
                     
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // On every other platform the callback does nothing.
                        if (Device.OS== TargetPlatform.iOS) {
                            await Navigation.PushAsync(new IAPConsumablesPage());
                        }
                    });
                }
            );

            hybridWebView.RegisterCallback(
                "loginSuccess", id =>
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        try
                        {
                            // Login reports success as a bool. On success the bag items are
                            // fetched with a token that is never cancelled. HasChanged is set in
                            // both branches.
                            var r= await App.DataModel.Configuration.Login(id);
                            if (r)
                            {
                                await App.DataModel.GetAndSaveBagItems(new CancellationToken()); //初始化课程缓存
                                App.DataModel.Configuration.HasChanged = true;
                            }
                            else
                            {
                                await DisplayAlert("登录错误", "没有获得正确的授权！", "确定");
                                App.DataModel.Configuration.HasChanged = true;
                            }
                        }
                        catch (System.Exception ex) {

                            await DisplayAlert("系统错误", ex.Message, "确定");

                            // When login throws, both tokens are cleared and the user is saved, so
                            // no partial credentials remain.
                            App.DataModel.Configuration.CurrentUser.AccessToken = "";
                            App.DataModel.Configuration.CurrentUser.RefreshToken = "";
                            
                            await App.DataModel.Configuration.CurrentUser.Save();
                        }
                        // The web page closes in all three cases: success, refusal and exception.
                        await Navigation.PopAsync();
                    });
                }
            );
        }

        protected async override void OnDisappearing() {

            base.OnDisappearing();

            await Task.Delay(10);

            // Runs after every departure from the page, not only after a login.
            await App.DataModel.UpdateShoppingCartCount();
        }
        protected override bool OnBackButtonPressed() {

            return base.OnBackButtonPressed();
        }

        protected async override void OnAppearing() {
            

            base.OnAppearing();

            await Task.Delay(10);

            
            // The URI is assigned at most once per page instance; later appearances keep whatever
            // is already loaded.
            if (ViewModel.FirstLoad)
            {
                return;
            }

            // FirstLoad stays false when offline, so the next appearance tries again.
            if (ViewModel.IsOffline)
            {
                ViewModel.IsBusy = false;
                ViewModel.IsNotBusy = false;
                ViewModel.IsError = true;
                ViewModel.ErrorMessage = "需要连接网络！";
                return;

            }

            // Sets the busy state and the URI on the main thread; the LoadFinished handler clears
            // the busy state later.
            Device.BeginInvokeOnMainThread(async () => {
                ViewModel.IsBusy = true;
                ViewModel.IsNotBusy = false;
                await Task.Delay(0);

                hybridWebView.Uri = uri;
            });

            // Set before the queued block may have run, so a quick second appearance won't queue
            // another load.
            ViewModel.FirstLoad = true;
        }
    }
}
