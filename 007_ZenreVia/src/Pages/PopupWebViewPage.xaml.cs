/*
 * Shows a URL in a web view inside a popup page, and closes every open popup when the close button
 * is tapped or the background is clicked.
 */
using System;
using Xamarin.Forms;
using ZenreVia.ViewModels;
using Rg.Plugins.Popup.Services;

namespace ZenreVia.Pages
{
    public partial class PopupWebViewPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        // data context
        PopupWebViewViewModel ViewModel => BindingContext as PopupWebViewViewModel;

        // constructor
        public PopupWebViewPage(string url)
        {
            InitializeComponent();

            IsAnimationEnabled = true;
            CloseWhenBackgroundIsClicked = true;

            // The ViewModel property casts BindingContext, so it must be assigned before the next
            // lines, or ViewModel is null and they throw.
            BindingContext = new PopupWebViewViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;

            // set the source Url
            WebView1.Source = url;
        }

        // clicked event
        void OnCloseButtonTapped(object sender, System.EventArgs e)
        {
            CloseAllPopup();
        }

        // this is called when background is clicked
        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();
            // Returning false leaves closing to CloseAllPopup instead of the popup's own
            // background-click handling.
            return false;
        }

        // close all popup
        private async void CloseAllPopup()
        {
            // Removes every popup on the stack, not only this one.
            await PopupNavigation.Instance.PopAllAsync();
        }
    }
}
