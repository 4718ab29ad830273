/*
 * Shows a popup with one chat group's details. The constructor stores the group id and attaches a
 * fresh view model. Each time the popup appears, it fetches the group record, its avatar and a
 * location line, then makes a second request for the creator's name. Closing from the button or
 * the background pops every open popup, not only this one.
 */
using Rg.Plugins.Popup.Pages;
using System;
using System.Collections.Generic;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Extensions;
using XamControls.Helpers;
using Newtonsoft.Json;
using ZenreVia.Helpers;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupChatGroupInfoPage : PopupPage
    {
        private long jiguangGroupId;

        /// <summary>
        /// Casts BindingContext on each access, so it yields null if the context is replaced with
        /// another type.
        /// </summary>
        private PopupChatGroupInfoViewModel ViewModel => BindingContext as PopupChatGroupInfoViewModel;

        public PopupChatGroupInfoPage(long jiguangGroupId)
        {
            InitializeComponent();
            IsAnimationEnabled = true;
            CloseWhenBackgroundIsClicked = true;

            BindingContext = new PopupChatGroupInfoViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;

            this.jiguangGroupId = jiguangGroupId;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The fetch is queued on the main thread, so OnAppearing returns at once, and the data
            // is reloaded on every appearance.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Sets up WebApi with the current access token before either request is sent.
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                var ps = new Dictionary<string, object>();
                ps.Add("jiguangGroupId", this.jiguangGroupId);
                var apiResp = await WebApi.GetAsync<View_Chat_Group>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GroupInfo", ps);
                // With no group result, nothing is filled in and the creator lookup is skipped.
                if (apiResp.ResponseResult != null)
                {
                    ViewModel.ViewChatGroup = apiResp.ResponseResult;
                    ViewModel.ViewChatGroup.HeadUrl = await Utility.GetAvatarFileAsync(ViewModel.ViewChatGroup.JiguangGroupId, 1, true);
                    // Joins city, county and school with single spaces, e.g. "A B C"; an empty
                    // part leaves a doubled space.
                    ViewModel.UserXx = string.Format("{0} {1} {2}", ViewModel.ViewChatGroup.CityName, ViewModel.ViewChatGroup.CountyName, ViewModel.ViewChatGroup.SchoolName);

                    // A new dictionary keeps the group id out of the user request.
                    ps = new Dictionary<string, object>();
                    ps.Add("userId", ViewModel.ViewChatGroup.UserId);
                    var apiResp2 = await WebApi.GetAsync<UserAllInfo>(App.DataModel.AuthHelper.ResourceServer, "User/GetUserAllInfo", ps);
                    if (apiResp2.ResponseResult != null)
                    {
                        ViewModel.CreateUserXm = apiResp2.ResponseResult.Name;
                    }
                }
            });
        }

        void OnCloseButtonTapped(object sender, EventArgs e)
        {
            CloseAllPopup();
        }

        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();
            // Returning false leaves closing to CloseAllPopup rather than the default close.
            return false;
        }

        private async void CloseAllPopup()
        {
            await Navigation.PopAllPopupAsync(true);
        }
    }
}
