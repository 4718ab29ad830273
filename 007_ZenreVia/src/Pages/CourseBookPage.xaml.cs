/*
 * Hosts a hybrid web view that shows the course-book web page in a mode picked by lb, and routes
 * the page's script calls back to native navigation. The constructor builds the view model and
 * clears FirstLoad. OnAppearing then loads the page once, attaching a one-shot LoadFinished
 * handler that registers the script callbacks before GoUrl sets the address. Leaving the page
 * refreshes the shopping-cart count.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using ZenreVia.Helper;
using Xamarin.Forms;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
	public partial class CourseBookPage : ContentPage
	{
        private int lb;
        ZenreVia.ViewModels.CourseBookViewModel ViewModel { get { return BindingContext as ZenreVia.ViewModels.CourseBookViewModel; } }

        /// <summary>
        /// An lb of 0 gives the first title and any other value gives the second; lb is also passed
        /// unchanged into the web page query.
        /// </summary>
        public CourseBookPage(int lb)
		{
			InitializeComponent();
			BindingContext = new ZenreVia.ViewModels.CourseBookViewModel();
             this.lb = lb;
			ViewModel.Navigation = Navigation;
			ViewModel.ContentPage = this;

            if (lb == 0)
            {
                ViewModel.Title = "选择书";
            }
            else
            {
                ViewModel.Title = "购买书";
            }

			// The web view is made visible here only on Windows devices that are not desktops;
			// elsewhere its visibility stays as set outside this constructor.
			if (Device.OS == TargetPlatform.Windows && Device.Idiom != TargetIdiom.Desktop) {
				hybridWebView.IsVisible = true;
			}

			ViewModel.FirstLoad = false;
		}


		protected override async void OnDisappearing()
		{
			base.OnDisappearing();
			await App.DataModel.UpdateShoppingCartCount();
		}

		protected override async  void OnAppearing()
		{
			base.OnAppearing();

			await Task.Delay(10);

			// FirstLoad stays false only until the first load is started below, so coming back to
			// this page later (for example after a pushed page is popped) does not reload the web
			// page.
			if (ViewModel.FirstLoad)
			{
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

            // The handler is declared as null first so the delegate can refer to itself and
            // unsubscribe. It therefore runs for the first finished load only, and later
            // navigations inside the web view do not register the callbacks again.
            EventHandler e = null;
            e = delegate
            {
                ViewModel.IsBusy = false;
                ViewModel.IsNotBusy = true;

                hybridWebView.LoadFinished -= e;

                // Each callback moves its work onto the main thread. selectCourseBookOk sets
                // HasChanged, which makes StudentBagViewModel.CheckRefresh reload, and then pops
                // this page.
                hybridWebView.RegisterCallback("selectCourseBookOk", delegate(string x)
                {
                    Device.BeginInvokeOnMainThread(async delegate
                    {
                        App.DataModel.Configuration.HasChanged = true;
                        await Navigation.PopAsync();
                      
                    });

                });
                hybridWebView.RegisterCallback("addOrDelCart", delegate(string id)
                {
                    Device.BeginInvokeOnMainThread(async delegate
                    {
                        await App.DataModel.UpdateShoppingCartCount();
                    });

                });
                hybridWebView.RegisterCallback("iap", delegate(string ee)
                {
                    Device.BeginInvokeOnMainThread(async delegate
                    {
                        //监听IAP支付失败或支付取消                    
                        if (Device.OS == TargetPlatform.iOS)
						{
							await Navigation.PushAsync(new IAPConsumablesPage());
                        }

                    });

                });
            };
            hybridWebView.LoadFinished += e;

            // FirstLoad is set at once, before the queued GoUrl has assigned the address.
            Device.BeginInvokeOnMainThread(GoUrl);
            ViewModel.FirstLoad = true;
        }

        private void RunScript(string x)
        {
            Device.BeginInvokeOnMainThread(async delegate
            {
                App.DataModel.Configuration.HasChanged = true;

                await Navigation.PopAsync();
            });
        }

        private void RunIapScript(string ee)
        {
            Device.BeginInvokeOnMainThread(async delegate
            {
                if (Device.OS == TargetPlatform.iOS)
                {
                    await Navigation.PushAsync(new IAPConsumablesPage());
                }
            });
        }

        private async void GoUrl()
        {
            ViewModel.IsBusy = true;
            ViewModel.IsNotBusy = false;

            await Task.Delay(0);  // Dummy for AWAIT 
 
            var uri = new System.Uri(new System.Uri("https://www.learning.example"), string.Format("App/Course_Book/0?lb={0}&access_token={1}", lb, App.DataModel.Token.AccessToken));
            hybridWebView.Uri = uri;
		}

    }
}
