/*
 * Profile editing page that binds itself to a MyProfileViewModel, fills the sex and class pickers
 * once in the constructor, and on every appearance fetches the user's full info from the web API
 * to set titles, enable flags and picker selections. Teacher accounts have the grade, class and
 * student code cells removed from the first table section. Picker change handlers copy the chosen
 * values back into the view model's UserAllInfo, so they depend on OnAppearing having loaded it.
 * Tap handlers either forward to the view model's school and grade selection or push the password
 * and phone pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using XamControls.Helpers;

namespace ZenreVia.Pages
{
    public partial class MyProfilePage : ContentPage
    {
        /// <summary>
        /// Every handler dereferences this without a null check, so BindingContext must stay a
        /// MyProfileViewModel.
        /// </summary>
        MyProfileViewModel ViewModel => BindingContext as MyProfileViewModel;

        public MyProfilePage()
        {
            InitializeComponent();

            // BindingContext has to be set first, because the following lines reach the view model
            // through the ViewModel property.
            BindingContext = new MyProfileViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;
            ViewModel.AvatarImage = this.FindByName<XamControls.ImageTap>("AvatarImage");

            var SexPicker = this.FindByName<Picker>("SexPicker");
            var sex = new List<string> { "男", "女" };
            // All is used only to iterate; the lambda always returns true, so both items are
            // added, giving index 0 for 男 and index 1 for 女 as OnAppearing expects.
            sex.All(arg =>
            {
                SexPicker.Items.Add(arg);
                return true;
            });

            // Adds items "1" to "30", so the item at index i is class i+1.
            for (var i=1;i<=30;i++)
            {
                var ClassIdPicker = this.FindByName<Picker>("ClassIdPicker");
                ClassIdPicker.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Runs each time the page appears, so the profile is reloaded when returning from the
        /// password or phone pages.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // The client is initialised with the current access token before the request is made.
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            var url = "User/GetUserAllInfo";
            var result = await WebApi.GetAsync<UserAllInfo>(App.DataModel.AuthHelper.ResourceServer, url);
            // When ResponseResult is null, the page is left exactly as it was.
            if (result.ResponseResult != null)
            {

                ViewModel.AvatarSource = await Utility.GetAvatarFileAsync(Settings.UserId, 0,true);

                if (string.IsNullOrEmpty(result.ResponseResult.PhoneNumber))
                {
                    ViewModel.BindPhoneTitle = "绑定手机号";
                }
                else
                {
                    ViewModel.BindPhoneTitle = "解除绑定";
                }

                // Any Lb value other than "老师" takes the student branch.
                if (result.ResponseResult.Lb == "老师")
                {
                    // Identity card editing is disabled only when IsAllow is true and an identity
                    // card is already stored.
                    if (result.ResponseResult.IsAllow && !string.IsNullOrEmpty(result.ResponseResult.IdentityCard))
                    {
                        ViewModel.ICardEnable = false;
                    }
                    else
                    {
                        ViewModel.ICardEnable = true;
                    }

                    // Both an audit result of 1 and the Teacher role are required for the approved
                    // title.
                    if (result.ResponseResult.AuditResult == 1 && Utility.IsInRole("Teacher"))
                    {
                        ViewModel.TeacherAuthTitle = "通过了教师角色认证！";
                    }
                    else
                    {
                        ViewModel.TeacherAuthTitle = "请完善个人信息，等待教师角色审核！";
                    }

                    var GradeIdCell = this.FindByName<ViewCell>("GradeIdCell");
                    var ClassIdCell = this.FindByName<ViewCell>("ClassIdCell");
                    var StudentCodeCell = this.FindByName<ViewCell>("StudentCodeCell");
                    var TableSection1 = this.FindByName<TableSection>("TableSection1");
                    // The Contains checks matter because OnAppearing repeats and the cells stay
                    // removed after the first visit.
                    if (TableSection1.Contains(GradeIdCell))
                    {
                        TableSection1.Remove(GradeIdCell);
                    }
                    if (TableSection1.Contains(ClassIdCell))
                    {
                        TableSection1.Remove(ClassIdCell);
                    }
                    if (TableSection1.Contains(StudentCodeCell))
                    {
                        TableSection1.Remove(StudentCodeCell);
                    }



                    ViewModel.UserNoHeadText = "工号";
                }
                else
                {
                    if (result.ResponseResult.IsAllow && !string.IsNullOrEmpty(result.ResponseResult.IdentityCard))
                    {
                        ViewModel.ICardEnable = false;
                    }
                    else
                    {
                        ViewModel.ICardEnable = true;
                    }

                    ViewModel.UserNoHeadText = "学号";
                }
                // Set before the picker selections below, because changing SelectedIndex raises
                // the change handlers, which write into this object.
                ViewModel.UserAllInfo = result.ResponseResult;

                var SexPicker = this.FindByName<Picker>("SexPicker");
                var ClassIdPicker = this.FindByName<Picker>("ClassIdPicker");
                // Any Sex other than "女", including null or empty, selects index 0.
                if (ViewModel.UserAllInfo.Sex == "女")
                {
                    SexPicker.SelectedIndex = 1;
                }
                else
                {
                    SexPicker.SelectedIndex = 0;
                }

                // A ClassId of 0 or less leaves the picker selection unchanged; ClassId 12 selects
                // index 11, whose item is "12".
                if (ViewModel.UserAllInfo.ClassId > 0)
                {
                    ClassIdPicker.SelectedIndex = (ViewModel.UserAllInfo.ClassId - 1);
                }

            }
            await Task.Delay(0);
        }

        private async void SchoolListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item as SchoolPath;
            // Taps on items that are not SchoolPath are ignored.
            if (item == null) return;
            await ViewModel.SelectSchoolAsync(item);
        }

        private async void GradeListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item as SchoolGradePath;
            if (item == null) return;
            await ViewModel.SelectGradeAsync(item);
        }

        private   void ClassIdPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = this.FindByName<Picker>("ClassIdPicker");

            if (picker.SelectedItem != null)
            {
                int classId = 0;
                // TryParse leaves classId at 0 if parsing fails; item "7" yields 7.
                int.TryParse(picker.SelectedItem.ToString(), out classId);
                ViewModel.UserAllInfo.ClassId = classId;
            }
        }

        private void SexPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = this.FindByName<Picker>("SexPicker");

            if (picker.SelectedItem != null)
            {
                // Stores the picker text itself, 男 or 女, as the Sex value.
                ViewModel.UserAllInfo.Sex = picker.SelectedItem.ToString();
            }
        }

        private async void SchoolNameCell_OnTapped(object sender, EventArgs e)
        {
            //修改学校名称
            await ViewModel.ShowSelectSchoolAsync();
        }

        private async void GradeIdCell_OnTapped(object sender, EventArgs e)
        {
            //修改年级班级
            await ViewModel.ShowSelectGradeAsync();
        }

        private async void ChangePassCell_OnTapped(object sender, EventArgs e)
        {
            //修改密码
            await Navigation.PushAsync(new ChangePasswordPage());
        }

        private async void PhoneNumberCell_OnTapped(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new MyPhoneNumberPage());
        }
    }
}
