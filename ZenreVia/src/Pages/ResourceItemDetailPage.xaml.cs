/*
 * Shows one resource's details through a ResourceItemDetailViewModel built from the item passed to
 * the constructor, which also gives the view model this page and its navigation. A video player
 * found by name hides the navigation bar while full screen and is stopped when the page
 * disappears. On appearing, the page reports a missing item or no connection through the view
 * model's error properties, and otherwise asks it to refresh. Changing the rating bar sends the
 * new rating for the resource to the resource server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZenreVia.Models;
using ZenreVia.ViewModels;
using XamControls;
using Xamarians.MediaPlayer;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResourceItemDetailPage : ContentPage
    {
        VideoPlayer myPlayer;
        /// <summary>
        /// Null until the constructor sets the binding context, or when the context is of another
        /// type.
        /// </summary>
        private ResourceItemDetailViewModel ViewModel => BindingContext as ResourceItemDetailViewModel;
        public ResourceItemDetailPage(View_Resource resItem)
        {
            InitializeComponent();
            myPlayer = this.FindByName("MyPlayer") as VideoPlayer;
            // Without a player named MyPlayer, the constructor ends here, before any view model is
            // created and bound.
            if (myPlayer == null) return;
            myPlayer.FullScreenStatusChanged += VideoPlayer_FullScreenStatusChanged;
            BindingContext = new ResourceItemDetailViewModel(resItem);
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.ResItem = resItem;
        }
        //全屏状态变化触发
        void VideoPlayer_FullScreenStatusChanged(object sender, bool value)
        {
            //设置导航栏是否可见
            NavigationPage.SetHasNavigationBar(this, value == false);
        }
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // When the view model reports FirstLoad, the page skips both error checks and the
            // refresh.
            if (ViewModel.FirstLoad) return;
            try
            {
                if (ViewModel.ResItem == null)
                {
                    ViewModel.IsNotBusy = false;
                    ViewModel.IsError = true;
                    ViewModel.ErrorMessage = "获取的资源不存在！";
                    return;
                }
                if (ViewModel.IsOffline)
                {
                    // Unlike the missing-item case, the offline case also clears IsBusy.
                    ViewModel.IsBusy = false;
                    ViewModel.IsNotBusy = false;
                    ViewModel.IsError = true;
                    ViewModel.ErrorMessage = "需要连接网络！";
                    return;
                }
            }
            catch (Exception)
            {
            }
            await ViewModel.CheckRefresh();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (myPlayer == null) return;
            //退出页面时 停止 视频 播放
            myPlayer.Stop();
        }

        async void RatingBar_OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ("Rating" != e.PropertyName) return;
            RatingBar bar = sender as RatingBar;
            if (bar == null) return;
            // Sends nothing when the value equals OldRating, for example a bar at 3 while
            // OldRating is 3.
            if (bar.Rating == ViewModel.OldRating) return;
            // The helper is set up with the current access token and server before each rating
            // request.
            XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            var dic = new Dictionary<string, object>();
            dic.Add("id", ViewModel.ResItem.ResourceId);
            dic.Add("rating", bar.Rating);
            var res = await XamControls.Helpers.WebApi.GetAsync<View_Resource>(App.DataModel.AuthHelper.ResourceServer, "Course/SetRate", dic);
        }
    }
}
