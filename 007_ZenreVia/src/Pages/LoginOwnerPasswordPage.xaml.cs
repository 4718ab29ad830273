/*
 * Lets the owner reach the login options and open registration in a web page. On every appearance
 * web login is switched on, except on iOS, where it stays off unless the in-app purchase product
 * lookup returns a product whose IsInline flag is set. Tapping register pushes the registration
 * web page and then takes this page out of the navigation stack.
 */
using System;
using ZenreVia.Common;
using ZenreVia.Model;
using ZenreVia.ViewModels;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class LoginOwnerPasswordPage : ContentPage
    {
        private Configuration dataSource;
        /// <summary>
        /// Reads the view model back out of BindingContext, so it is null if the binding context is
        /// later replaced with another type.
        /// </summary>
        private LoginOwnerPasswordViewModel ViewModel
        {
            get { return BindingContext as LoginOwnerPasswordViewModel; }
        }

        public LoginOwnerPasswordPage()
        {
            InitializeComponent();
            BindingContext = new LoginOwnerPasswordViewModel();
            // Gives the view model this page's navigation and the page itself, so commands on the
            // view model can push pages and show alerts.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            dataSource = App.DataModel.Configuration;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            ViewModel.AllowWebLogin = true;
            if (Device.OS == TargetPlatform.iOS)
            {
                // On iOS web login starts off, and a null lookup result keeps it off.
                ViewModel.AllowWebLogin = false;
                var isInlineInited = await App.DataModel.GetIOS_IAP_Product();
                if (isInlineInited!=null)
                {
                    if (isInlineInited.IsInline)
                    {
                        ViewModel.AllowWebLogin = true;
                    }
                }
            }
        }

        private void TappedRegister(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Navigation.PushAsync(new WebPage(new Uri(new Uri("https://www.lessons.example"), "Account/IsAppLogin?type=register"), "注册"));
                // Removing this page after the push means going back from registration skips this
                // page and lands on the page below it.
                Navigation.RemovePage(this);
            });
        }
    }
}
