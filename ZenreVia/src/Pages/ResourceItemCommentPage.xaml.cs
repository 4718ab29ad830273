/*
 * Shows the comments for one resource item and posts new ones. The constructor creates the view
 * model and hands it the navigation, this page and the item. Appearing runs a refresh check.
 * Tapping send posts the entry text with the item's id, then reloads the list when the server
 * accepts it.
 */
using Acr.UserDialogs;
using System;
using System.Collections.Generic;
using System.Net.Http;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamControls.Helpers;
using ZenreVia.Converters;
using ZenreVia.Models;
using Newtonsoft.Json;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResourceItemCommentPage : ContentPage
    {
        private Entry textDicuss;
        private ResourceItemCommentViewModel ViewModel => BindingContext as ResourceItemCommentViewModel;

        public ResourceItemCommentPage(View_Resource resItem)
        {
            InitializeComponent();

            BindingContext = new ResourceItemCommentViewModel();

            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.ResItem = resItem;
            // Kept in a field so the send handler can read and later clear the typed text.
            textDicuss = this.FindByName<Entry>("TextDicuss");

        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Skips the refresh if the view model is missing, reports nothing more to load, or is
            // already loading, so repeated appearances don't overlap loads.
            if (ViewModel == null || !ViewModel.CanLoadMore|| ViewModel.IsBusy) {
                return;
            }

            await ViewModel.CheckRefresh();
        }

        private async void SendDiscuss_Tapped(object sender, EventArgs e)
        {
            try
            {
                ViewModel.IsBusy = true;

                // Configured before every send, so the call uses the access token held at that
                // moment.
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("id", ViewModel.ResItem.ResourceId);
                dic.Add("text", textDicuss.Text);

                var response = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Resource/SaveDicuss", dic);
                ViewModel.IsBusy = false;
                // A reload happens only when there is no error and the result is nonzero.
                if (!response.IsError && response.ResponseResult != 0)
                {
                    await ViewModel.ExecuteLoadData(true);

                }
            }
            catch (Exception ex)
            {
                // Busy is cleared here as well, because the exception skips the reset above.
                ViewModel.IsBusy = false;
                await DisplayAlert("系统错误", ex.Message, "确定");
                return;
            }
            // Runs after success or a rejected save; after an exception the input is kept.
            textDicuss.Text = string.Empty;
        }
    }
}
