/*
 * Shows a popup with one user's details, fetched from a web API when the popup appears. The
 * constructor stores the user id and attaches a view model that the XAML binds to. OnAppearing
 * requests the user's data, fills the view model's display strings and flags, and sets UserAllInfo
 * last so later appearances skip the request. Tapping close or the background pops every open
 * popup, not just this one.
 */
using System;

using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupUserInfoPage : PopupPage
    {
        private int userId;

        public PopupUserInfoPage(int userId)
        {
            InitializeComponent();

            IsAnimationEnabled = true;
            CloseWhenBackgroundIsClicked = true;

            BindingContext = new PopupUserInfoViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;

            ViewModel.IsBusy = false;

            this.userId = userId;
        }


        private PopupUserInfoViewModel ViewModel => BindingContext as PopupUserInfoViewModel;

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // UserAllInfo is only assigned after a non-null response, so a failed or empty
            // response lets the next appearance try again.
            if (ViewModel.UserAllInfo != null) return;

            Device.BeginInvokeOnMainThread(async () =>
            {
                await System.Threading.Tasks.Task.Delay(100);

                XamControls2.ApiHelpers.WebApi.Init(Helpers.ShareData.Token.AccessToken, Helpers.ShareData.AuthHelper.ResourceServer);
                var p = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "userId", userId }
                };

                var result = await XamControls2.ApiHelpers.WebApi.GetAsync<Models.UserAllInfo>(Helpers.ShareData.AuthHelper.ResourceServer, "User/GetUserAllInfo", p);

                if (result.ResponseResult != null)
                {
                    ViewModel.HeadUrl = await Helpers.Utility.GetAvatarFileAsync(result.ResponseResult.UserId, 0, true);
                    ViewModel.UserXx = result.ResponseResult.CityName + " " + result.ResponseResult.CountyName + " " + result.ResponseResult.SchoolName;

                    // Lb decides the label, the number caption and IsStudent; any value other than
                    // this literal takes the student branch, which also builds the grade line.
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
                        ViewModel.UserNj = result.ResponseResult.SchoolParagraphName + " " + result.ResponseResult.GradeName;
                        ViewModel.IsStudent = true;
                    }

                    // IsStudentRole depends on the signed-in viewer's role, not on the user being
                    // shown.
                    if (Helpers.Utility.IsInRole("Teacher"))
                        ViewModel.IsStudentRole = false;
                    else
                        ViewModel.IsStudentRole = true;

                    // Assigned after every other field so that it serves as the loaded marker
                    // checked above.
                    ViewModel.UserAllInfo = result.ResponseResult;
                }
            });
        }

        void OnCloseButtonTapped(object sender, EventArgs e) =>
            CloseAllPopup();

        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();
            // Returns false so the popup library does not close this page itself, since
            // CloseAllPopup already removes it.
            return false;
        }

        /// <summary>
        /// Being async void, callers cannot await it, and exceptions from PopAllAsync do not reach
        /// them.
        /// </summary>
        async void CloseAllPopup() =>
            await PopupNavigation.Instance.PopAllAsync();
    }
}
