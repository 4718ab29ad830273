/*
 * Shows a summary text and two lists of error names (no-match and error-match) through a view
 * model that the constructor builds and fills. Tapping the close button or the background pops
 * every open popup, not just this one.
 */
using System;
using System.Collections.Generic;
using Acr.UserDialogs;
using XamControls;
using Xamarin.Forms;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
	public partial class PopupExcelKeyValidPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Null until the constructor assigns BindingContext, so nothing may read it before that
        /// assignment.
        /// </summary>
        private PopupExcelKeyValidViewModel ViewModel => BindingContext as PopupExcelKeyValidViewModel;

		public PopupExcelKeyValidPage(string summaryText, List<string> noMatchs, List<string> errMatchs)
		{
			InitializeComponent();
            IsAnimationEnabled = true;

            // This is important because otherwise the user is stuck
            CloseWhenBackgroundIsClicked = true;

            // 绑定
            BindingContext = new PopupExcelKeyValidViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;
            ViewModel.SummaryText = summaryText;
            // Each string is wrapped in an ErrorName, in the order the list gives.
            foreach (var err in noMatchs)
            {
                ViewModel.NoMatchItems.Add(new ErrorName { Title = err });
            }
            foreach (var err in errMatchs)
            {
                ViewModel.ErrMatchItems.Add(new ErrorName { Title = err });
            }
        }

        void OnCloseButtonTapped(object sender, EventArgs e)
        {
            CloseAllPopup();
        }

        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();
            // Returning false stops the library's own background close, since CloseAllPopup
            // already dismisses this page.
            return false;
        }

        //  用于关闭所有的 popup 页面
        async void CloseAllPopup()
        {
            // Callers do not await this, so the popups close after the handler returns.
            await Navigation.PopAllPopupAsync();
        }

    }
}
