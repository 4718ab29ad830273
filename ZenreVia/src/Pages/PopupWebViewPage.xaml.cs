/*
 * Shows a URL in a web view inside an animated popup that closes every open popup on a
 * close-button or background tap.
 */
using System;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupWebViewPage : PopupPage
    {
        public PopupWebViewPage(string url)
        {
            InitializeComponent();
            IsAnimationEnabled = true;
            CloseWhenBackgroundIsClicked = true;
            // InitializeComponent must run first so the XAML-named WebView exists for this lookup.
            var WebView1 = this.FindByName<WebView>("WebView1");

            WebView1.Source = url;
        }




        //关闭
        void OnCloseButtonTapped(object sender, EventArgs e)
        {
            CloseAllPopup();
        }
        //背景点击
        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();
            // Returning false stops the base class closing this page again, since CloseAllPopup
            // already pops it.
            return false;
        }


        private async void CloseAllPopup()
        {
            // Animated; pops all popups, not only this one.
            await Navigation.PopAllPopupAsync(true);
        }
        
    }
}
