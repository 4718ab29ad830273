/*
 * Shows the comments on one resource and lets the user post a new one. The constructor stores the
 * resource on the view model and moves the send bar up and down with the on-screen keyboard. Each
 * appearance runs CheckRefresh unless the view model is missing or busy, or can load no more.
 * Sending posts the resource id and the typed text to Resource/SaveDicuss and reloads the list
 * when the returned value is nonzero.
 */
using System.Collections.Generic;
using ZenreVia.Common;
using ZenreVia.Controls;
using ZenreVia.Model;
using ZenreVia.ViewModels;
using Xamarin.Forms;

namespace ZenreVia.Pages
{ 
    public partial class ResourceItemCommentPage : ContentPage
    {
        /// <summary>
        /// Recomputed on every keyboard event from the send bar's current height plus 10.
        /// </summary>
        private double bottomOffset;
        private ResourceItemCommentViewModel ViewModel
        {
            get { return BindingContext as ResourceItemCommentViewModel; }
        }

        public ResourceItemCommentPage(View_Resource resItem)
        {
            InitializeComponent();
            BindingContext = new ResourceItemCommentViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.ResItem = resItem;
            // The handler is attached to an event reached through the KeyboardHelper type, and it
            // holds a reference to this page.
            KeyboardHelper.KeyboardChanged += (sender, e) =>
            {
                bottomOffset = SendLayout.Bounds.Height + 10;
                // With a 50-high send bar, bottomOffset is 60; a 300-high keyboard shifts the bar
                // by -240, and a hide event reporting 300 shifts it by +240, back to where it
                // started.
                SendLayout.TranslationY -= e.Visible ? e.Height - bottomOffset : bottomOffset - e.Height;
            };
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // The null check also covers a binding context that is not this view model type.
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
            {
                return;
            }
            await ViewModel.CheckRefresh();
        }
        private async void SendDiscuss_Tapped(object sender, System.EventArgs e)
        {
            try
            {
                ViewModel.IsBusy = true;
                var request = new Dictionary<string, object>();
                request.Add("id", ViewModel.ResItem.ResourceId);
                request.Add("text", TextDicuss.Text);
                // The int result is the save outcome; zero, or an error response, skips the reload
                // below.
                var dicuss = await WebApi.GetAsync<int>("http://contents.lessons.example", "Resource/SaveDicuss", request);
                // Busy is cleared before the reload and before the catch block, so the busy flag
                // is off on every path.
                ViewModel.IsBusy = false;
                if (!dicuss.IsError && dicuss.ResponseResult != 0)
                {
                    await ViewModel.ExecuteLoadData(true);
                } 
            }
            catch (System.Exception ex)
            {
                ViewModel.IsBusy = false;
                await DisplayAlert("系统错误", ex.Message, "确定");
                // Returning here skips the clearing below, so the typed text is kept after an
                // exception.
                return;
            }
            // The text box is cleared unless the request threw; a rejected save still clears it.
            TextDicuss.Text = string.Empty;
        }
    }
}
