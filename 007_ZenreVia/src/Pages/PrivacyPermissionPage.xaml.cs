/*
 * Builds a page that creates its own view model, gives it the page's navigation and the page
 * itself, and asks it to load data whenever the page appears.
 */
using Acr.UserDialogs;
using System;
using System.Net.Http;
using ZenreVia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    public partial class PrivacyPermissionPage : ContentPage
    {
        #region Property
        PrivacyPermissionViewModel ViewModel => BindingContext as PrivacyPermissionViewModel;

        #endregion
        #region Constructor
        public PrivacyPermissionPage()
        {
            InitializeComponent();

            BindingContext = new PrivacyPermissionViewModel();
            // Must follow the BindingContext assignment, since ViewModel reads its value from
            // BindingContext.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, not only the first.
            await ViewModel.ExecuteLoadData(false);
        }
        #endregion
    }
}
