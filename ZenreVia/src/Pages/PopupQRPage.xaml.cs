/*
 * Shows a popup holding a QR image that the resource server renders for the given text, with an
 * optional title and description. The constructor builds the view model, gives it this page and
 * its navigation, then sets the image and text on it. Tapping the close button or the background
 * closes every open popup.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Services;
using ZenreVia.ViewModels;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupQRPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// This reads null until the constructor assigns the BindingContext, so the view model must
        /// be set before any ViewModel use.
        /// </summary>
        PopupQrViewModel ViewModel => BindingContext as PopupQrViewModel;
        public PopupQRPage(string text, string title = "", string description = "")
        {
            InitializeComponent();
            this.IsAnimationEnabled = true;
            this.CloseWhenBackgroundIsClicked = true;
            BindingContext = new PopupQrViewModel();
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;
            // The text is escaped so spaces or & cannot break the query, and null text becomes an
            // empty string.
            string s = $"{App.DataModel.AuthHelper.ResourceServer}/api/BarCode/Qr?text={Uri.EscapeDataString(text ?? "")}&access_token={App.DataModel.Token.AccessToken}";
            // With caching disabled, the QR image is fetched fresh each time the popup opens.
            ViewModel.UriImage = new UriImageSource()
            {
                Uri = new Uri(s),
                CachingEnabled = false
            };
            ViewModel.QrTitle = title;
            ViewModel.QrDescription = description;
            ViewModel.ImageUrl = s;
        }
        private void OnCloseButtonTapped(object sender, EventArgs e)
        {
            CloseAllPopup();
        }
        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();
            // Returning false stops the library from popping only this page, because CloseAllPopup
            // already closes them all.
            return false;
        }
        private async void CloseAllPopup()
        {
            await Navigation.PopAllPopupAsync();
        }
    }
}
