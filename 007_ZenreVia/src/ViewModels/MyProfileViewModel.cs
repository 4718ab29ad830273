/*
 * Backs the profile-editing screen. It holds the signed-in user's UserAllInfo for binding and
 * exposes commands that pick and upload an avatar, validate the edited fields and post them to the
 * resource server, and open the password, school, grade and phone pages. School, grade and phone
 * results come back through MessagingCenter messages sent from the App instance. The handlers for
 * those messages are registered in the constructor and write straight into UserAllInfo, so
 * UserAllInfo must be assigned before any of those messages arrive. BindPhoneTitle is both display
 * text and the state that decides which phone page PhoneNumberCommand opens.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Essentials;
using ZenreVia.Models;
using ZenreVia.Helpers;
using ZenreVia.Views;
using XamControls2;
using XamControls2.ApiHelpers;
using Rg.Plugins.Popup.Services;
using ZenreVia.Pages;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// 我的资料视图模型
    /// </summary>
    public class MyProfileViewModel : BaseViewModel
    {
        /// <summary>
        /// Label text for the student-number field, also put into SaveCommand's length-limit
        /// message so the alert names the field as the screen shows it.
        /// </summary>
        private string _userNoHeadText;
        /// <summary>
        /// Starts true. SaveCommand sets it false while it validates and saves, and sets it back to
        /// true when a check fails or the server call returns.
        /// </summary>
        private bool _isEdit;
        private ZenreVia.Models.UserAllInfo _userAllInfo;
        private string _avatarSource;
        private bool _iCardEnable;
        /// <summary>
        /// Holds either "解除绑定" or "绑定手机号". The phone-number message handlers switch it, and
        /// PhoneNumberCommand compares against the first value to choose between the unbind and
        /// bind pages.
        /// </summary>
        private string _bindPhoneTitle;
        private string _teacherAuthTitle;

        private ICommand _avatarCommand;
        private ICommand _saveCommand;
        private ICommand _changePassCommand;
        private ICommand _schoolCommand;
        private ICommand _gradeCommand;
        private ICommand _phoneNumberCommand;
       
        /// <summary>
        /// 头像
        /// </summary>
        public Image AvatarImage { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public MyProfileViewModel()
        {
            // Title and icon used by the hosting page or shell item.
            this.Title = "编辑个人信息";
            this.Icon = "Settings01.png";
            _isEdit = true;

            ///订阅选择学校的消息
            MessagingCenter.Subscribe<App, ZenreVia.Models.SchoolInfo>(Application.Current as App, "SelectedSchool", (sender, arg) =>
            {
                // A school choice also carries its city and county, so all three are copied
                // together and the region always matches the picked school. UserAllInfo must be
                // non-null here or the handler throws.
                UserAllInfo.SchoolKey = arg.SchoolKey;
                UserAllInfo.SchoolName = arg.SchoolName;

                UserAllInfo.CityKey = arg.CityKey;
                UserAllInfo.CityName = arg.CityName;
                UserAllInfo.CountyKey = arg.CountyKey;
                UserAllInfo.CountyName = arg.CountyName;
            });

            ///订阅选择学段年级的消息
            MessagingCenter.Subscribe<App, ZenreVia.Models.GradeInfo>(Application.Current as App, "SelectedGrade", (sender, arg) =>
            {
                // GradeName is shown as paragraph name, a spaced dash, then grade name. For
                // example, a paragraph "A" and a grade "B" become "A - B", while
                // SchoolParagraphName keeps just "A".
                UserAllInfo.GradeId = arg.GradeId;
                UserAllInfo.GradeName = arg.SchoolParagraphName + " - " + arg.GradeName;
                UserAllInfo.SchoolParagraphId = arg.SchoolParagraphId;
                UserAllInfo.SchoolParagraphName = arg.SchoolParagraphName;
            });

            //订阅绑定手机号的消息
            MessagingCenter.Subscribe<App, string>(Application.Current as App, "BindPhoneNumber", (sender, arg) =>
            {
                // After binding, the title switches to the unbind text, so the next tap on the
                // phone row opens the unbind page.
                UserAllInfo.PhoneNumber = arg;
                this.BindPhoneTitle = "解除绑定";
            });

            //订阅解除绑定手机号的消息
            MessagingCenter.Subscribe<App, string>(Application.Current as App, "UnBindPhoneNumber", (sender, arg) =>
            {
                // Unbinding empties the number and restores the bind text, which sends the next
                // tap back to the bind page.
                UserAllInfo.PhoneNumber = "";
                this.BindPhoneTitle = "绑定手机号";
            });
        }

        
        /// <summary>
        /// 学号头内容
        /// </summary>
        public string UserNoHeadText
        {
            get => _userNoHeadText;
            set => SetProperty(ref _userNoHeadText, value);
        }

        
        
        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool IsEdit
        {
            get
            {
                return _isEdit;
            }
            set
            {
                SetProperty(ref _isEdit, value);
                // Raises the IsEdit notification again after SetProperty, whether or not the value
                // changed.
                this.OnPropertyChanged("IsEdit");
            }
        }

        /// <summary>
        /// 用户个人所有信息
        /// </summary>
        public ZenreVia.Models.UserAllInfo UserAllInfo
        {
            get => _userAllInfo;
            set
            {
                SetProperty(ref _userAllInfo, value);

                this.OnPropertyChanged("UserAllInfo");
            }
        }


        /// <summary>
        /// 头像
        /// </summary>
        public string AvatarSource
        {
            get => _avatarSource;
            set
            {
                SetProperty(ref _avatarSource, value);
                this.OnPropertyChanged("AvatarSource");
            }
        }


        /// <summary>
        /// 身份证号是否可编辑
        /// </summary>
        public bool ICardEnable
        {
            get => _iCardEnable;
            set
            {
                SetProperty(ref _iCardEnable, value);
                this.OnPropertyChanged("ICardEnable");
            }
        }


        /// <summary>
        /// 绑定手机号信息  
        /// </summary>
        public string BindPhoneTitle
        {
            get => _bindPhoneTitle;
            set => SetProperty(ref _bindPhoneTitle, value);
        }


        /// <summary>
        /// 是否是在线教师信息
        /// </summary>
        public string TeacherAuthTitle
        {
            get => _teacherAuthTitle;
            set => SetProperty(ref _teacherAuthTitle, value);
        }


        /// <summary>
        /// 选择头像命令
        /// </summary>
        public ICommand AvatarCommand
        {
            get
            {
                // Flow: point WebApi at the resource server with the current token, then request
                // storage read and then write permission, stopping with an alert at the first
                // denial. Next, pick a full-size photo, shrink it to 200 by 200, upload it, and
                // only then cache it locally and show it.
                return _avatarCommand ?? new Command(async () =>
                {
                    try
                    {
                        await Task.Delay(0);
                        // Initialises WebApi before the upload so the upload call carries the
                        // current access token.
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                        var readPermStatus = await Utility.CheckAndRequestPermissionAsync<Xamarin.Essentials.Permissions.StorageRead>(new Xamarin.Essentials.Permissions.StorageRead());
                        if (readPermStatus != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            await ContentPage.DisplayAlert("信息", ":( 你没有读取存储的权限.", "确定");
                            return;
                        }

                        var writePermStatus = await Utility.CheckAndRequestPermissionAsync<Xamarin.Essentials.Permissions.StorageWrite>(new Xamarin.Essentials.Permissions.StorageWrite());
                        if (writePermStatus != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            await ContentPage.DisplayAlert("信息", ":( 你没有写入存储的权限.", "确定");
                            return;
                        }

                        //读取本地相册图片
                        Plugin.Media.Abstractions.PickMediaOptions options = new Plugin.Media.Abstractions.PickMediaOptions()
                        {
                            PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full
                        };
                        var photo = await Plugin.Media.CrossMedia.Current.PickPhotoAsync(options);
                        // A null photo means picking was cancelled, so the command ends without
                        // any message.
                        if (photo == null)
                        {
                            return;
                        }
                        var photostream = photo.GetStream();
                        byte[] buffer;
                        // The picked stream is copied into a byte array because resizing and
                        // uploading both take bytes.
                        using (var memoryStream = new System.IO.MemoryStream())
                        {
                            photostream.CopyTo(memoryStream);
                            buffer = memoryStream.ToArray();
                        }
                        //转换大小
                        var resizedImage = await Utility.ImageResizeToAsync(buffer, 200, 200);
                        //上传头像图片
                        var resultId = await WebApi.StoreBinaryToDatabase(ShareData.AuthHelper.ResourceServer, "BinaryDatabase/StoreBinaryToDatabase", "UserProfile", "UserId", Settings.UserId.ToString(), "Avatar", 0, resizedImage.Length, resizedImage);
                        if (resultId == -1)
                        {
                            await ContentPage.DisplayAlert("信息", ":( 图片上传失败！", "确定");
                            return;
                        }

                        //保存到本地
                        await Utility.SaveAvatarToLocalAsync(Settings.UserId, 0, resizedImage);

                        //更新显示
                        AvatarImage.Source = ImageSource.FromStream(() => new System.IO.MemoryStream(resizedImage));
                    }
                    catch (Exception ee)
                    {
                        // Any failure, including a missing AvatarImage, is only written to the
                        // console; the user sees no alert.
                        System.Console.WriteLine(ee);
                    }
                });
            }
        }


         public ICommand SaveCommand
        {
            get
            {
                return _saveCommand ?? new Command(async () =>
                {
                    // Locks editing before validation. Every failed check below restores IsEdit
                    // before returning, so the form is never left locked after a rejected save.
                    this.IsEdit = false;
                    await Task.Delay(0);

                    ///数据检测与校验
                    //检查用户名是否为空
                    if (string.IsNullOrEmpty(UserAllInfo.Name))
                    {
                        await ContentPage.DisplayAlert("信息", "用户姓名不能为空！", "确定");
                        this.IsEdit = true;
                        return;
                    }

                    //姓名长度不能超过20
                    if (UserAllInfo.Name.Length > 20)
                    {
                        await ContentPage.DisplayAlert("信息", "姓名不能超过20字！", "确定");
                        this.IsEdit = true;
                        return;
                    }

                    //学籍号长度不能超过50
                    if (UserAllInfo.StudentCode != null && UserAllInfo.StudentCode.Length > 50)
                    {
                        await ContentPage.DisplayAlert("信息", "学籍号不能超过50字！", "确定");
                        this.IsEdit = true;
                        return;
                    }

                    //学号长度不能超过50
                    if (UserAllInfo.StudentNo != null && UserAllInfo.StudentNo.Length > 50)
                    {
                        await ContentPage.DisplayAlert("信息", $"{UserNoHeadText}不能超过50字！", "确定");
                        this.IsEdit = true;
                        return;
                    }

                    // Only users whose Lb equals "老师" must give an identity card number, and it
                    // must also pass IDCardValidation. Other user types skip both checks.
                    if(UserAllInfo.Lb == "老师")
                    {
                        //老师的身份证号必填
                        if (string.IsNullOrEmpty(UserAllInfo.IdentityCard))
                        {
                            await ContentPage.DisplayAlert("信息", "身份证必须填写！", "确定");
                            this.IsEdit = true;
                            return;
                        }

                        //验证身份证号
                        var idcardvalid = new XamControls2.Library.IDCardValidation();
                        if (!idcardvalid.CheckIDCard(UserAllInfo.IdentityCard))
                        {
                            await ContentPage.DisplayAlert("信息", "身份证号码不正确！", "确定");
                            this.IsEdit = true;
                            return;
                        }
                    }


                    ///数据提交保存
                    var dlog = Acr.UserDialogs.UserDialogs.Instance;
                    // The loading overlay is hidden on both the success and the failure branch,
                    // before any alert is shown.
                    var dlg = dlog.Loading("数据保存中...", null, null, true, Acr.UserDialogs.MaskType.Black);
                    dlg.Show();
                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                    // AuditResult -1 is sent as 0, and every other value is sent unchanged; for
                    // example, -1 becomes 0 and 2 stays 2.
                    Dictionary<string, object> pairs = new Dictionary<string, object>
                    {
                        { "Email", UserAllInfo.Email },
                        { "SchoolKey", UserAllInfo.SchoolKey },
                        { "Name", UserAllInfo.Name },
                        { "IdentityCard", UserAllInfo.IdentityCard },
                        { "Sex", UserAllInfo.Sex },
                        { "StudentCode", UserAllInfo.StudentCode },
                        { "GradeId", UserAllInfo.GradeId },
                        { "ClassId", UserAllInfo.ClassId },
                        { "StudentNo", UserAllInfo.StudentNo },
                        { "AuditResult", UserAllInfo.AuditResult == -1 ? 0 : UserAllInfo.AuditResult }
                    };
                    var wr_result = await WebApi.PostAsync<int>(ShareData.AuthHelper.ResourceServer, "User/UpdateUserInfo", pairs);
                    // Only a response of exactly 1 counts as success; any other value shows the
                    // server-problem alert.
                    if (wr_result.ResponseResult == 1)
                    {
                        // The stored name and the IJiguang nickname are updated only when the name
                        // actually changed, which avoids a service call on every save.
                        if(UserAllInfo.Name != Settings.UserXm)
                        {
                            Settings.UserXm = UserAllInfo.Name;
                            DependencyService.Get<ZenreVia.Services.IJiguang>().UpdateMyInfoNickname(UserAllInfo.Name);
                        }
                        dlg.Hide();
                        await ContentPage.DisplayAlert("信息", "已经成功保存了个人信息！", "确定");
                        // Leaves the page after a successful save. IsEdit is still reset below,
                        // once navigation returns.
                        await Navigation.PopAsync();
                    }
                    else
                    {
                        dlg.Hide();
                        await ContentPage.DisplayAlert("信息", "保存到服务器时出现了问题！", "确定");
                    }
                    this.IsEdit = true;
                });
            }
        }


        public ICommand ChangePassCommand
        {
            get
            {
                return _changePassCommand ?? new Command(async () =>
                {
                    // Appends the route to the current Shell location, so the new page is pushed
                    // onto the current navigation stack.
                    var state = Shell.Current.CurrentState;
                    await Shell.Current.GoToAsync($"{state.Location}/ChangePasswordPage");
                });
            }
        }


        public ICommand SchoolCommand
        {
            get
            {
                return _schoolCommand ?? new Command(async () =>
                {
                    ZenreVia.Models.SchoolInfo schoolInfo = new ZenreVia.Models.SchoolInfo();
                    // Pre-fills the popup with the current school and region, or an empty
                    // SchoolInfo when no user info is loaded. A choice comes back through the
                    // SelectedSchool handler.
                    if (UserAllInfo != null)
                    {
                        schoolInfo.CountyKey = UserAllInfo.CountyKey;
                        schoolInfo.CountyName = UserAllInfo.CountyName;
                        schoolInfo.CityKey = UserAllInfo.CityKey;
                        schoolInfo.CityName = UserAllInfo.CityName;
                        schoolInfo.SchoolKey = UserAllInfo.SchoolKey;
                        schoolInfo.SchoolName = UserAllInfo.SchoolName;
                    }
                    await PopupNavigation.Instance.PushAsync(new PopupSelectSchoolPage(schoolInfo));
                });
            }
        }


        public ICommand GradeCommand
        {
            get
            {
                return _gradeCommand ?? new Command(async () =>
                {
                    SchoolParagraph schoolParagraph = new SchoolParagraph();
                    // A null SchoolParagraphId is passed as 0. The chosen grade comes back through
                    // the SelectedGrade handler.
                    schoolParagraph.SchoolParagraphId = UserAllInfo.SchoolParagraphId ?? 0;
                    schoolParagraph.SchoolParagraphName = UserAllInfo.SchoolParagraphName;
                    await PopupNavigation.Instance.PushAsync(new PopupSelectGradePage(schoolParagraph));
                });
            }
        }

        public ICommand PhoneNumberCommand
        {
            get
            {
                return _phoneNumberCommand ?? new Command(async () =>
                {
                    // The title text is the only bound-state check, so it must match the unbind
                    // string exactly for the unbind page to open.
                    if( this.BindPhoneTitle == "解除绑定")
                    {
                        var state = Shell.Current.CurrentState;
                        await Shell.Current.GoToAsync($"{state.Location}/MyPhoneNumberUnBindPage");
                    }
                    else
                    {
                        var state = Shell.Current.CurrentState;
                        await Shell.Current.GoToAsync($"{state.Location}/MyPhoneNumberPage");
                    }
                });
            }
        }

    }
}
