/*
 * Shows a popup for editing the comment on a GatherDataDetail. The constructor builds the view
 * model and hands it the page, its navigation and the two data objects. Each time the popup
 * appears, the detail's name and comment are copied into the view model and the text box gets
 * focus. Tapping outside the popup closes it, and text changes keep IsTextMessage in step with
 * whether any text is entered.
 */
using System;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformEditGatherDataCommentPage : PopupPage
    {
        public TeachingCircleInformEditGatherDataCommentPage(GatherDataInfo gatherDataInfo, GatherDataDetail gatherDataDetail)
        {
            InitializeComponent();

            BindingContext = new TeachingCircleInformEditGatherDataCommentViewModel();

            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.GatherDataInfo = gatherDataInfo;
            ViewModel.GatherDataDetail = gatherDataDetail;
        }

        TeachingCircleInformEditGatherDataCommentViewModel ViewModel
        {
            get { return BindingContext as TeachingCircleInformEditGatherDataCommentViewModel; }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // 绑定页面内容(每次弹出都会进)
            ViewModel.HeadTitle = ViewModel.GatherDataDetail.Name ?? "";
            ViewModel.CommentText = ViewModel.GatherDataDetail.Comment;
            ViewModel.WatermarkCommentText = "批注内容";
            TxtMessage?.Focus();
        }

        protected override bool OnBackgroundClicked()
        {
            Device.BeginInvokeOnMainThread(async () => await PopupNavigation.Instance.PopAsync());
            // Returning false stops the popup library's own background-close, so only the queued
            // PopAsync closes the popup.
            return false;
        }

        private void MsgText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Null or empty text, for example after clearing the box, sets the flag to false; any
            // character sets it to true.
            if (string.IsNullOrEmpty(e.NewTextValue)) ViewModel.IsTextMessage = false;
            else ViewModel.IsTextMessage = true;
        }
    }
}
