/*
 * Hosts the web login form in a hybrid web view and finishes the login in the app. The first
 * appearance, when online, shows the busy state and loads the login URL. When the page finishes
 * loading, a "loginSuccess" script callback is registered; its id is passed to
 * Configuration.Login, and success fetches and saves bag items. Failure shows an alert, an
 * exception also clears and saves the user's tokens, and the page then pops. The FirstLoad flag
 * keeps later appearances from reloading the form.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using HttpRequestMessage = System.Net.Http.HttpRequestMessage;
using HttpResponseMessage = System.Net.Http.HttpResponseMessage;
using MediaTypeHeaderValue = System.Net.Http.Headers.MediaTypeHeaderValue;
using ZenreVia.Common;
using Xamarin.Forms;
using ZenreVia.Model;
using ZenreVia.ViewModels;
using Xamarin.Forms.Xaml;
using HttpMethod = System.Net.Http.HttpMethod;

namespace ZenreVia.Pages
{
    public partial class LoginWebPage : ContentPage
    {
        /// <summary>
        /// Built once in the constructor and assigned to the web view only in OnAppearing, which
        /// starts the actual load.
        /// </summary>
        private Uri uri;
        private LoginWebViewModel ViewModel
        {
            get { return BindingContext as LoginWebViewModel; }
        }

        public LoginWebPage()
        {
            InitializeComponent(); 
            BindingContext = new LoginWebViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            uri = new Uri(new Uri("https://www.lessons.example"), "Account/Login/?isApp=true");

            // Only Android phones get the web view shown here; on tablets and other platforms it
            // keeps whatever visibility it already had.
            if (Device.OS == TargetPlatform.Android && Device.Idiom != TargetIdiom.Tablet)
            {
                hybridWebView.IsVisible = true; 
            } 
            // Subscribed before OnAppearing sets the Uri, so the first load's LoadFinished is
            // seen.
            hybridWebView.LoadFinished += hybridWebView_LoadFinished;
        }

        private void hybridWebView_LoadFinished(object sender, EventArgs e)
        {
            ViewModel.IsBusy = false;
            ViewModel.IsNotBusy = true;  
            // The callback's id comes from the page's script; Login exchanges it for the signed-in
            // state.
            hybridWebView.RegisterCallback("loginSuccess", (id) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        var loginStatus = await App.DataModel.Configuration.Login(id);
                        if (loginStatus)
                        {
                            await App.DataModel.GetAndSaveBagItems(new CancellationToken());
                            App.DataModel.Configuration.HasChanged = true;
                        }
                        else
                        {
                            await DisplayAlert("登录错误", "没有获得正确的授权！", "确定");
                            // HasChanged is set on both success and failure, so other parts of the
                            // model watching it are told either way.
                            App.DataModel.Configuration.HasChanged = true;
                        } 
                    }
                    catch (Exception ex)
                    {
                        await DisplayAlert("系统错误", ex.Message, "确定");
                        // When login throws, both tokens are blanked and the user is saved, so the
                        // stored user keeps no tokens from the failed attempt.
                        App.DataModel.Configuration.CurrentUser.AccessToken = "";
                        App.DataModel.Configuration.CurrentUser.RefreshToken = "";
                        await App.DataModel.Configuration.CurrentUser.Save();
                    }
                    // Reached after success, a refused login or a handled exception, so the page
                    // closes in each of those cases.
                    await Navigation.PopAsync();
                });
            });
        }

        protected override bool OnBackButtonPressed()
        { 
            return base.OnBackButtonPressed();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Task.Delay(10);
            // FirstLoad is only true once a load has been queued, so returning to this page never
            // reloads the form.
            if (ViewModel.FirstLoad)
            {
                return;
            }
            // The offline branch returns before FirstLoad is set, so the next appearance tries the
            // load again.
            if (ViewModel.IsOffline)
            {
                ViewModel.IsBusy = false;
                ViewModel.IsNotBusy = false;
                ViewModel.IsError = true;
                ViewModel.ErrorMessage = "需要连接网络！";
                return;
            }
            Device.BeginInvokeOnMainThread(async () =>
            {
                ViewModel.IsBusy = true;
                ViewModel.IsNotBusy = false;
                await Task.Delay(0); 
                hybridWebView.Uri = uri;
            });  // wait page was shown then init hybridWebView.
            // Set right after queueing, before the queued block has run, so a quick second
            // OnAppearing still returns early.
            ViewModel.FirstLoad = true;
        }

    }
}
