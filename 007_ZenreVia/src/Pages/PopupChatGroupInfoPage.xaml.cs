/*
 * Shows a chat group's details in a popup that closes when its background is tapped. The
 * constructor binds a new view model and stores the group id. On appearing, the page fetches the
 * group's info, fills the view model with it, the avatar and a location line, and then makes a
 * second request for the creator's name. Once the group is loaded, later appearances skip both
 * requests.
 */
using System;
using System.Collections.Generic;
using ZenreVia.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupChatGroupInfoPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        private ViewModels.PopupChatGroupInfoViewModel ViewModel => BindingContext as ViewModels.PopupChatGroupInfoViewModel;
        private long jiguangGroupId;
        public PopupChatGroupInfoPage(long jiguangGroupId)
        {
            InitializeComponent();
            IsAnimationEnabled = true;
            CloseWhenBackgroundIsClicked = true;
            // Tapping the background pops the topmost popup with animation.
            BackgroundClicked += async (s, e) =>
            {
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true);
            };

            BindingContext = new ViewModels.PopupChatGroupInfoViewModel();
            // This must come after the BindingContext assignment, because ViewModel casts
            // BindingContext and is null until then.
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            this.jiguangGroupId = jiguangGroupId;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Reopening or re-showing the page keeps the data it already loaded instead of calling
            // the server again.
            if (this.ViewModel.ViewChatGroup != null) return;
            Device.BeginInvokeOnMainThread(async () =>
            {
                XamControls2.ApiHelpers.WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var paras = new Dictionary<string, Object>();
                paras.Add("jiguangGroupId", jiguangGroupId);
                var rsp = await XamControls2.ApiHelpers.WebApi.GetAsync<Models.View_Chat_Group>(ShareData.AuthHelper.ResourceServer, "ChatGroup/GroupInfo", paras);
                if (rsp.ResponseResult != null)
                {
                    this.ViewModel.ViewChatGroup = rsp.ResponseResult;
                    this.ViewModel.ViewChatGroup.HeadUrl = await Utility.GetAvatarFileAsync(this.ViewModel.ViewChatGroup.JiguangGroupId, 1, true);
                    // Parts are joined with single spaces, so a null county gives a double space,
                    // e.g. "CityA  SchoolB".
                    this.ViewModel.UserXx = this.ViewModel.ViewChatGroup.CityName + " " + this.ViewModel.ViewChatGroup.CountyName + " " + this.ViewModel.ViewChatGroup.SchoolName;

                    paras = new Dictionary<string, Object>();
                    paras.Add("userId", this.ViewModel.ViewChatGroup.UserId);
                    var rspUserInfo = await XamControls2.ApiHelpers.WebApi.GetAsync<Models.UserAllInfo>(ShareData.AuthHelper.ResourceServer, "User/GetUserAllInfo", paras);
                    // If the user lookup returns nothing, the creator name keeps its previous
                    // value.
                    if (rspUserInfo.ResponseResult != null)
                    {
                        this.ViewModel.CreateUserXm = rspUserInfo.ResponseResult.Name;
                    }
                }

            });
        }
    }
}
