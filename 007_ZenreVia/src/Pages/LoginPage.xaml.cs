/*
 * Builds the login screen, starts a background logout and attaches a LoginViewModel that holds the
 * page and its navigation. An "onlylogin" query value becomes the view model's OnlyLogin flag, and
 * each appearance asks the view model to load data.
 */
using System;
using System.Threading.Tasks;
using ZenreVia.Helpers;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(OnlyLoginString), "onlylogin")]
    public partial class LoginPage : ContentPage
    {
        /// <summary>
        /// Any text that Boolean.TryParse rejects, such as "yes" or null, sets OnlyLogin to false.
        /// </summary>
        public String OnlyLoginString { set => ViewModel.OnlyLogin = Boolean.TryParse(value, out bool result) ? result : false; }
        private LoginViewModel ViewModel => BindingContext as LoginViewModel;
        public LoginPage()
        {
            InitializeComponent();
            
            var ios14 = DeviceInfo.Version;
            var passwordentry = this.FindByName<Entry>("TxtPassword");
            if (passwordentry != null)
            {
                if (Device.RuntimePlatform == Device.iOS && ios14.Major >= 14)
                {
                    passwordentry.Visual = VisualMarker.Material;
                }
                else
                {
                    passwordentry.Visual = VisualMarker.Material;
                }
            }
            // Not awaited, so the constructor goes on and the logout may still be running when
            // OnAppearing loads data.
            Task.Run(async () => await App.DataModel.LogoutAsync());

            BindingContext = new LoginViewModel();
            // Must follow the BindingContext assignment, because ViewModel is null until then.
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
        }
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await ViewModel.ExecuteLoadData(false);
        }
    }
}
