/*
 * Edit popup that builds its own view model and hands it this page and its navigation. The close
 * button clears the whole popup stack, while a background tap removes only the top popup.
 */
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;

using System;

using ZenreVia.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Button = Xamarin.Forms.Button;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupChatUrlEditPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Yields null if BindingContext is replaced by an object of another type.
        /// </summary>
        PopupChatUrlEditViewModel ViewModel
        {
            get
            {
                return BindingContext as PopupChatUrlEditViewModel;
            }
        }

        public PopupChatUrlEditPage()
        {
            this.InitializeComponent();
            this.IsAnimationEnabled = true;
            // 点击背景色关闭弹窗
            this.CloseWhenBackgroundIsClicked = true;

            this.BindingContext = new PopupChatUrlEditViewModel();
            // Must follow the BindingContext assignment, since ViewModel reads it and would be
            // null before.
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;

            #region ModalPage
            ViewModel.IsBusy = false;
            #endregion
        }

        private void OnCloseButtonTapped(object sender, EventArgs e)
        {
            //close page
            CloseAllPopup();
        }
        
        protected override bool OnBackgroundClicked()
        {
            // The queued PopAsync does the closing itself, and false is returned instead of the
            // base result.
            Device.BeginInvokeOnMainThread(async () => await PopupNavigation.Instance.PopAsync(true));
            return false;
        }

        private async void CloseAllPopup()
        {
            // Closes every open popup, not only this one, with animation.
            await PopupNavigation.Instance.PopAllAsync(true);
        }
    }
}
