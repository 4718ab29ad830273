/*
 * Shows a popup with a summary text and two lists of names passed in by the caller, each wrapped
 * into an ErrorName entry in the view model. Tapping the close button or the background pops every
 * open popup, not just this one.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using ZenreVia.CustomEffect;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PopupExcelKeyValidPage : PopupPage
    {
        /// <summary>
        /// This is null until BindingContext is set, so all view model setup must come after that
        /// assignment.
        /// </summary>
        PopupExcelKeyValidViewModel ViewModel => BindingContext as PopupExcelKeyValidViewModel;

        public PopupExcelKeyValidPage(string summaryText, List<String> noMatchs,  List<String> errMatchs)
        {
            InitializeComponent();

            IsAnimationEnabled = true;
            CloseWhenBackgroundIsClicked = true;
            
            BindingContext = new PopupExcelKeyValidViewModel();

            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;
            ViewModel.SummaryText = summaryText;
            // Both lists must be non-null. Each name is added in order, with duplicates kept.
            foreach(var name in noMatchs)
            {
                ViewModel.NoMatchItems.Add(new ErrorName() { Title = name});
            }

            foreach (var name in errMatchs)
            {
                ViewModel.ErrMatchItems.Add(new ErrorName() { Title = name});
            }

        }

        void OnCloseButtonTapped(object sender, EventArgs e)
        {
            CloseAllPopup();
        }

        /// <summary>
        /// 空白处单击，关闭所有弹窗
        /// </summary>
        /// <returns></returns>
        protected override bool OnBackgroundClicked()
        {
            // The false result stops the base class from popping this page itself, since
            // PopAllAsync already removes it.
            CloseAllPopup();

            // 不关闭弹窗
            return false;
        }

        /// <summary>
        /// Callers do not wait for this animated pop to finish.
        /// </summary>
        async void CloseAllPopup()
        {
            await PopupNavigation.Instance.PopAllAsync(true);
        }
    }
}
