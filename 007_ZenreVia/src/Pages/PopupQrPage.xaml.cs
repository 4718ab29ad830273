/*
 * Shows a popup with a QR image for the given text, fetched from the resource server, plus an
 * optional title and description. The constructor builds the view model and image address, and
 * each appearance starts the view model's data load.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using ZenreVia.Helpers;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PopupQrPage : PopupPage
    {
		/// <summary>
		/// Null until the constructor sets BindingContext, so the lines that set the view model's
		/// values must come after that assignment.
		/// </summary>
		private PopupQrViewModel ViewModel => BindingContext as PopupQrViewModel;

		public PopupQrPage (string text, string title = "", string description = "")
		{
			InitializeComponent ();
            IsAnimationEnabled = true;
            CloseWhenBackgroundIsClicked = true;

            BackgroundClicked += async (s,e) => { await PopupNavigation.Instance.PopAsync(); };
            BindingContext = new PopupQrViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;

            // The text is escaped, and null becomes empty; ShareData.Token must already be set or
            // this line throws.
            string uri = Settings.ResourceServer + "/api/BarCode/Qr?text=" + Uri.EscapeDataString(text ?? string.Empty) +"&access_token="+ShareData.Token.AccessToken;
            // With caching off, the image is requested again rather than taken from the image
            // cache.
            ViewModel.UriImage = new UriImageSource() { Uri = new Uri(uri), CachingEnabled = false };
            ViewModel.QrTitle = title;
            ViewModel.QrDescription = description;
            ViewModel.ImageUrl = uri;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, after the base handler.
            await ViewModel.ExecuteLoadDataAsync(false);
        }
	}
}
