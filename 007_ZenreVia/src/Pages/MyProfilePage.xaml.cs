/*
 * Shows and edits the signed-in user's profile. The constructor creates the view model, gives it
 * the page's navigation and avatar image, and fills the sex picker with two items and the class
 * picker with 1 to 30. OnAppearing loads the full user record once from the web API. It then sets
 * the avatar, the phone-binding title, the ID-card lock and the number label by the user's Lb,
 * removes the grade, class and student-code rows for "老师", and selects picker items from the
 * loaded data. The picker handlers write selections back into UserAllInfo, and the cell taps open
 * school or grade popups or go to the password and phone pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Rg.Plugins.Popup.Services;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamControls2.ApiHelpers;

namespace ZenreVia.Pages
{
    public partial class MyProfilePage : ContentPage
    {
        /// <summary>
        /// Yields null if BindingContext is ever set to another type, and the members below use it
        /// without a null check.
        /// </summary>
        private MyProfileViewModel ViewModel => BindingContext as MyProfileViewModel;

        public MyProfilePage()
        {
            InitializeComponent();
            // BindingContext has to be set first, because every following ViewModel access reads
            // it.
            BindingContext = new MyProfileViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;

            ViewModel.AvatarImage = AvatarImage;

            var sexList = new List<String>();
            sexList.Add("男");
            sexList.Add("女");
            // All serves only as a loop here: the lambda always returns true, so both items are
            // added. The order fixes index 0 as "男" and index 1 as "女", which OnAppearing relies
            // on.
            sexList.All(arg =>
            {
                SexPicker.Items.Add(arg);
                return true;
            });

            // The item at index i - 1 holds the text i, so ClassId 5 maps to index 4, and picking
            // index 4 parses back to 5.
            for (int i = 1; i <= 30; i++)
            {
                ClassIdPicker.Items.Add(i.ToString());
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // With no signed-in user (UserId zero or less), nothing is loaded.
            if(Settings.UserId <= 0)
                return;

            // Data is fetched only while UserAllInfo is null, so later appearances keep the
            // current, possibly edited values instead of refetching.
            if(ViewModel.UserAllInfo != null) 
                return;

            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

            var result = await WebApi.GetAsync<UserAllInfo>(ShareData.AuthHelper.ResourceServer, "User/GetUserAllInfo", null, default(CancellationToken));

            // On a null result UserAllInfo stays null, so the next appearance tries again.
            if (result.ResponseResult != null)
            {
                var sourcePath = await Utility.GetAvatarFileAsync(Settings.UserId, 0, false);
                ViewModel.AvatarSource = sourcePath;

                // An empty or null phone number gives "绑定手机号", and any other value gives "解除绑定".
                ViewModel.BindPhoneTitle =
                    String.IsNullOrEmpty(result.ResponseResult.PhoneNumber) ? "绑定手机号" : "解除绑定";

                if (result.ResponseResult.Lb == "老师")
                {
                    // The ID-card field is locked only when IsAllow is true and IdentityCard is
                    // non-empty.
                    if (result.ResponseResult.IsAllow && !String.IsNullOrEmpty(result.ResponseResult.IdentityCard))
                    {
                        ViewModel.ICardEnable = false;
                    }
                    else
                    {
                        ViewModel.ICardEnable = true;
                    }

                    // Both AuditResult equal to 1 and membership in the "Teacher" role are needed
                    // for the approved title.
                    if (result.ResponseResult.AuditResult == 1 && Utility.IsInRole("Teacher"))
                    {
                        ViewModel.TeacherAuthTitle = "通过了教师角色认证！";
                    }
                    else
                    {
                        ViewModel.TeacherAuthTitle = "请完善个人信息，等待教师角色审核！";
                    }

                    var gradeIdCell = this.FindByName<ViewCell>("GradeIdCell");
                    var classIdCell = this.FindByName<ViewCell>("ClassIdCell");
                    var studentCodeCell = this.FindByName<ViewCell>("StudentCodeCell");
                    var section = this.FindByName<TableSection>("TableSection1");
                    // Each row is removed only if it is still in the section.
                    if (section.Contains(gradeIdCell))
                    {
                        section.Remove(gradeIdCell);
                    }
                    if (section.Contains(classIdCell))
                    {
                        section.Remove(classIdCell);
                    }
                    if (section.Contains(studentCodeCell))
                    {
                        section.Remove(studentCodeCell);
                    }

                    ViewModel.UserNoHeadText = "工号";
                }
                else
                {
                    if (result.ResponseResult.IsAllow && !String.IsNullOrEmpty(result.ResponseResult.IdentityCard))
                    {
                        ViewModel.ICardEnable = false;
                    }
                    else
                    {
                        ViewModel.ICardEnable = true;
                    }

                    ViewModel.UserNoHeadText = "学号";
                }

                // This must come before the SelectedIndex assignments below, because those fire
                // the picker handlers, which write into UserAllInfo.
                ViewModel.UserAllInfo = result.ResponseResult;
                // Prefixes the school paragraph, so paragraph "A" and grade "B" become "A - B".
                ViewModel.UserAllInfo.GradeName = $"{ViewModel.UserAllInfo.SchoolParagraphName} - {ViewModel.UserAllInfo.GradeName}";

                var sexPicker = this.FindByName<Picker>("SexPicker");
                var classIdPicker = this.FindByName<Picker>("ClassIdPicker");

                // Any Sex other than "女", including null, selects index 0.
                if (ViewModel.UserAllInfo.Sex == "女")
                {
                    sexPicker.SelectedIndex = 1;
                }
                else
                {
                    sexPicker.SelectedIndex = 0;
                }

                // A ClassId of 0 or less leaves the class picker unselected.
                if (ViewModel.UserAllInfo.ClassId > 0)
                {
                    classIdPicker.SelectedIndex = ViewModel.UserAllInfo.ClassId - 1;
                }
            }

            await Task.Delay(0);
        }

        private void ClassIdPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = this.FindByName<Picker>("ClassIdPicker");
            if (picker.SelectedItem != null)
            {
                // Items are "1" to "30", so parsing yields the class number, e.g. "12" gives 12.
                var result = int.TryParse(picker.SelectedItem.ToString(), out var classId);
                ViewModel.UserAllInfo.ClassId = classId;
            }
        }

        private void SexPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = this.FindByName<Picker>("SexPicker");
            if (picker.SelectedItem != null)
            {
                // Stores the item text itself, "男" or "女", as the sex value.
                ViewModel.UserAllInfo.Sex = picker.SelectedItem.ToString();
            }
        }

        private async void SchoolNameCell_OnTapped(object sender, EventArgs e)
        {
            // Before the data loads, the popup gets an empty SchoolInfo. Otherwise it gets the
            // current county, city and school as its starting selection.
            var schoolInfo = new SchoolInfo();
            if (ViewModel.UserAllInfo != null)
            {
                schoolInfo.CountyKey = ViewModel.UserAllInfo.CountyKey;
                schoolInfo.CountyName = ViewModel.UserAllInfo.CountyName;
                schoolInfo.CityKey = ViewModel.UserAllInfo.CityKey;
                schoolInfo.CityName = ViewModel.UserAllInfo.CityName;
                schoolInfo.SchoolKey = ViewModel.UserAllInfo.SchoolKey;
                schoolInfo.SchoolName = ViewModel.UserAllInfo.SchoolName;
            }

            await PopupNavigation.Instance.PushAsync(new PopupSelectSchoolPage(schoolInfo), true);
        }

        private async void GradeIdCell_OnTapped(object sender, EventArgs e)
        {
            var schoolInfo = new SchoolParagraph();
            // If UserAllInfo is null, the id falls back to 0 and the name to null.
            schoolInfo.SchoolParagraphId=(ViewModel.UserAllInfo?.SchoolParagraphId).GetValueOrDefault();
            schoolInfo.SchoolParagraphName = ViewModel.UserAllInfo?.SchoolParagraphName;

            await PopupNavigation.Instance.PushAsync(new PopupSelectGradePage(schoolInfo), true);
        }

        private async void ChangePassCell_OnTapped(object sender, EventArgs e)
        {
            var currentState = Shell.Current.CurrentState;
            // The route is appended to the current location, so the password page is pushed under
            // the current shell route.
            await Shell.Current.GoToAsync($"{currentState.Location}/ChangePasswordPage");
        }

        private async void PhoneNumberCell_OnTapped(object sender, EventArgs e)
        {
            // This navigates only when no phone is bound, so with a bound number the tap does
            // nothing here.
            if (String.IsNullOrEmpty(ViewModel.UserAllInfo.PhoneNumber))
            {
                await Navigation.PushAsync(new MyPhoneNumberPage());
            }
        }
    }
}
