using System;
using System.Collections.Generic;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformGeneralHasReplyPage : ContentPage
    {
        /// <summary>
        /// Null until BindingContext is set in the constructor; OnAppearing checks for null before
        /// using it.
        /// </summary>
        private TeachingCircleInformGeneralHasReplyViewModel ViewModel =>
            BindingContext as TeachingCircleInformGeneralHasReplyViewModel;
        public TeachingCircleInformGeneralHasReplyPage(InformVm inform)
        {
            InitializeComponent();

            // The view model must be the binding context before the lines below, since they reach
            // it through ViewModel.
            BindingContext = new TeachingCircleInformGeneralHasReplyViewModel(inform);
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.ReplyLbView = ReplyLbView;
            // Tab Id 0 lists the not-signed users and is selected first; Id 1 lists the signed
            // ones. Both tabs share one command.
            ViewModel.ReplyLbView.ItemsSource = new List<TabViewItem>
            {
                new TabViewItem { Id=0, Title="未签收", IsSelected = true, SelectedCommand = ViewModel.TabReplyLbCommand },
                new TabViewItem { Id=1, Title="已签收", IsSelected = false, SelectedCommand = ViewModel.TabReplyLbCommand }
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Device.BeginInvokeOnMainThread(async () => {
                // Skips the check while a load is already running or when no more data can be
                // loaded.
                if (ViewModel != null && ViewModel.CanLoadMore && !ViewModel.IsBusy)
                {
                    await ViewModel.CheckRefresh();
                }
            });
        }

        //获取单击事件
        private async void ListUserView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var listUserView = sender as ListView;
            var item = e.Item as UserAllInfo_InfoReply;
            if (item != null)
            {
                await Navigation.PushPopupAsync(new PopupUserInfoPage(item.UserId));
            }
            // Clearing the selection lets the same person be tapped again to reopen the popup.
            listUserView.SelectedItem = null;
        }
    }
}
