/*
 * A popup page that shows one user's profile. The constructor stores the user id and attaches a
 * fresh view model. Each time the page appears, it requests that user's full info from the web API
 * and fills the view model's display fields. The close button and background taps close every open
 * popup, while the grid tap closes only the top one.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;

using ZenreVia.ViewModels;
using ZenreVia.Models;
using ZenreVia.Helpers;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PopupUserInfoPage : PopupPage
	{
        private int userId;
        /// <summary>
        /// Yields null if BindingContext is anything other than a PopupUserInfoViewModel.
        /// </summary>
        private PopupUserInfoViewModel ViewModel => BindingContext as PopupUserInfoViewModel;

		public PopupUserInfoPage (int userId)
		{
			InitializeComponent ();

            IsAnimationEnabled = true;
            CloseWhenBackgroundIsClicked = true;

            // Must be set before the next lines, because ViewModel reads BindingContext and would
            // otherwise be null.
            BindingContext = new PopupUserInfoViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;
            this.userId = userId;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Runs each time the page appears, so the profile is fetched again on every
            // appearance.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Sets the access token and resource server before GetAsync sends the request.
                XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var result = await XamControls.Helpers.WebApi.GetAsync<UserAllInfo>(App.DataModel.AuthHelper.ResourceServer, "User/GetUserAllInfo", new Dictionary<string, object>
                {
                    { "userId", userId },
                });

                // When no result comes back, the view model keeps its earlier values.
                if (result.ResponseResult != null)
                {
                    ViewModel.HeadUrl = await Utility.GetAvatarFileAsync(result.ResponseResult.UserId, 0, true);
                    ViewModel.UserXx = $"{result.ResponseResult.CityName} {result.ResponseResult.CountyName} {result.ResponseResult.SchoolName}";

                    // Only an exact match with this literal takes the teacher branch; any other
                    // value, including null, is shown as a student.
                    if (result.ResponseResult.Lb == "老师")
                    {
                        ViewModel.UserLb = "老师";
                        ViewModel.UserNoHeadText = "工号";
                        ViewModel.IsStudent = false;
                    }
                    else
                    {
                        ViewModel.UserLb = "学生";
                        ViewModel.UserNoHeadText = "学号";
                        ViewModel.UserNj = $"{result.ResponseResult.SchoolParagraphName} {result.ResponseResult.GradeName}";
                        ViewModel.IsStudent = true;
                    }

                    // Depends on the signed-in user's role, not on the user being shown.
                    if (Utility.IsInRole("Teacher"))
                    {
                        ViewModel.IsStudentRole = false;
                    }
                    else
                    {
                        ViewModel.IsStudentRole = true;
                    }

                    ViewModel.UserAllInfo = result.ResponseResult;
                }
            });
        }

        private void TapGrid_OnTapped(object sender, EventArgs e)
        {
            // Pops only the topmost popup, unlike the close button and background handlers.
            Navigation.PopPopupAsync(true);
        }

        // 按下关闭按钮的处理 
        private void OnCloseButtonTapped(object sender, EventArgs e)
        {
            CloseAllPopup();
        }

        // 点击背景的处理 
        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();
            // In this popup library, returning false stops the page from closing itself again
            // after CloseAllPopup has already popped it.
            return false;
        }

        // 关闭所有Popup页面 
        private async void CloseAllPopup()
        {
            await Navigation.PopAllPopupAsync(true);
        }
    }
}
