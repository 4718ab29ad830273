/*
 * Backs the profile-editing page. It holds the user's combined info record and the visibility
 * flags for two pop-up pickers, and it exposes the commands the page binds to. Saving checks the
 * fields in a fixed order, posts them to User/UpdateUserInfo, and on success updates the cached
 * name and leaves the page. The school and grade pickers each pair a breadcrumb collection with a
 * choice list. The Show methods seed the breadcrumb from what UserAllInfo already holds and load
 * the next level, while the Select methods move up or down the breadcrumb or, at the last level,
 * write the choice back into UserAllInfo. Every server call is preceded by WebApi.Init with the
 * current access token and resource server.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZenreVia.Pages;
using System.Windows;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Plugin.Media;
using System.IO;
using ZenreVia.Helpers;
using Plugin.Media.Abstractions;
using ZenreVia.Models;
using ZenreVia.Services;
using XamControls.Helpers;
using Acr.UserDialogs;
using Plugin.Permissions.Abstractions;
using Image = Xamarin.Forms.Image;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// 我的个人信息视图模型
    /// </summary>
    public class MyProfileViewModel : BaseViewModel
    {
        DataModel dataModel;
        /// <summary>
        /// Label for the StudentNo field. SaveCommand also inserts it into the over-length error,
        /// so the text the page sets here is the word the user sees in that message.
        /// </summary>
        private string _userNoHeadText;
        /// <summary>
        /// 学籍号/学工号头
        /// </summary>
        public string UserNoHeadText
        {
            get { return _userNoHeadText; }
            set { SetProperty(ref _userNoHeadText, value); }
        }

        /// <summary>
        /// SaveCommand sets this to false while it runs and back to true on every exit path, so the
        /// page can treat false as "busy". The constructor starts it at true.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// 是否可编辑状态
        /// </summary>
        public bool IsEdit
        {
            get { return _isEdit; }
            set
            {
                SetProperty(ref _isEdit, value);
                OnPropertyChanged(nameof(IsEdit));
            }
        }

        /// <summary>
        /// The pickers write their choices straight into this object and SaveCommand reads its
        /// fields to build the request. Nothing the pickers change reaches the server until a save
        /// succeeds.
        /// </summary>
        private UserAllInfo _userAllInfo;
        /// <summary>
        /// 用户综合信息
        /// </summary>
        public UserAllInfo UserAllInfo
        {
            get { return _userAllInfo; }
            set
            {
                SetProperty(ref _userAllInfo, value);
                OnPropertyChanged(nameof(UserAllInfo));
            }
        }

        /// <summary>
        /// ShowSelectSchoolAsync sets this true and GradeVisible false, and ShowSelectGradeAsync
        /// does the reverse, so opening one picker hides the other. CloseCommand and a final school
        /// or grade choice clear both flags.
        /// </summary>
        private bool _schoolVisible;
        /// <summary>
        /// 所在学校可视性
        /// </summary>
        public bool SchoolVisible
        {
            get { return _schoolVisible; }
            set
            {
                SetProperty(ref _schoolVisible, value);
                OnPropertyChanged(nameof(SchoolVisible));
            }
        }
        private bool _gradeVisible;
        /// <summary>
        /// 所在年级可视性
        /// </summary>
        public bool GradeVisible
        {
            get { return _gradeVisible; }
            set
            {
                SetProperty(ref _gradeVisible, value);
                OnPropertyChanged(nameof(GradeVisible));
            }
        }
        private string _avatarSource;
        /// <summary>
        /// 头像源链接字符串
        /// </summary>
        public string AvatarSource
        {
            get { return _avatarSource; }
            set
            {
                SetProperty(ref _avatarSource, value);
                OnPropertyChanged(nameof(AvatarSource));
            }
        }

        private bool _iCardEnable;
        /// <summary>
        /// I卡使能状态
        /// </summary>
        public bool ICardEnable
        {
            get { return _iCardEnable; }
            set
            {
                SetProperty(ref _iCardEnable, value);
                OnPropertyChanged(nameof(ICardEnable));
            }
        }

        // 绑定手机号
        private string _bindPhoneTitle;
        /// <summary>
        /// 绑定手机号显示标题
        /// </summary>
        public string BindPhoneTitle
        {
            get { return _bindPhoneTitle; }
            set
            {
                SetProperty(ref _bindPhoneTitle, value);
            }
        }

        private string _teacherAuthTitle;
        /// <summary>
        /// 教师认证显示标题
        /// </summary>
        public string TeacherAuthTitle
        {
            get { return _teacherAuthTitle; }
            set
            {
                SetProperty(ref _teacherAuthTitle, value);
            }
        }

        /// <summary>
        /// 所在学校路径选择项目
        /// </summary>
        private ObservableCollection<SchoolPath> schoolPathItems = new ObservableCollection<SchoolPath>();
        /// <summary>
        /// 所在学校选择项目
        /// </summary>
        private ObservableRangeCollection<SchoolPath> schoolItems = new ObservableRangeCollection<SchoolPath>();

        /// <summary>
        /// 所在学段，年级/班级选择项目
        /// </summary>
        private ObservableCollection<SchoolGradePath> gradePathItems = new ObservableCollection<SchoolGradePath>();
        /// <summary>
        /// 所在年级/班级选择项目
        /// </summary>
        private ObservableRangeCollection<SchoolGradePath> gradeItems = new ObservableRangeCollection<SchoolGradePath>();

        /// <summary>
        /// 所在学校路径选项目
        /// </summary>
        public ObservableCollection<SchoolPath> SchoolPathItems
        {
            // Breadcrumb of the school picker. Entries are kept in ascending Lb order (root 0,
            // city 1, county 2), and the trimming in SelectSchoolAsync depends on that order. It
            // holds at most one entry per level.
            get { return schoolPathItems; }
            set { SetProperty(ref schoolPathItems, value); }
        }

        /// <summary>
        /// 所在学校选择项目
        /// </summary>
        public ObservableRangeCollection<SchoolPath> SchoolItems
        {
            // Choices at the current picker level. The Show and Select methods replace the whole
            // list with ReplaceRange, never append to it, so it holds only one level's entries at
            // a time.
            get { return schoolItems; }
            set { SetProperty(ref schoolItems, value); }
        }

        /// <summary>
        /// 所在学段年级/班级路径选择项目
        /// </summary>
        public ObservableCollection<SchoolGradePath> GradePathItems
        {
            // Breadcrumb of the grade picker: root (Lb 0), then at most one school-paragraph entry
            // (Lb 1). SelectGradeAsync trims it by comparing Lb values.
            get { return gradePathItems; }
            set { SetProperty(ref gradePathItems, value); }
        }

        /// <summary>
        /// 所在年级/班级选择项目
        /// </summary>
        public ObservableRangeCollection<SchoolGradePath> GradeItems
        {
            // Choices for the grade picker, either the paragraph list or the grades of one
            // paragraph. Like SchoolItems, it is replaced wholesale on each level change.
            get { return gradeItems; }
            set { SetProperty(ref gradeItems, value); }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public MyProfileViewModel()
        {
            dataModel = App.DataModel;
            Title = "编辑个人信息";
            Icon = "Settings01.png";
            // These assign the backing fields directly, so no change notifications are raised
            // during construction. Both pickers start hidden and editing starts enabled.
            _schoolVisible = false;
            _gradeVisible = false;
            _isEdit = true;
        }

        private ICommand _avatarCommand;
        /// <summary>
        /// 上传头像命令
        /// </summary>
        public ICommand AvatarCommand
        {
            get
            {
                return _avatarCommand ?? new Command(async () =>
                {
                    await Task.Delay(0);

                    // The token and server are re-applied before the upload so the call uses the
                    // current access token in App.DataModel.
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                    // Storage permission is checked before the picker-support check. Either
                    // failure shows an alert and returns before anything is read or uploaded.
                    bool hasStoragePermission = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                    if (!hasStoragePermission)
                    {
                        await ContentPage.DisplayAlert("信息", ":( 你没有访问存储的权限.", "确定");
                        return;
                    }

                    if (!CrossMedia.Current.IsPickPhotoSupported)
                    {
                        await ContentPage.DisplayAlert("不支持相册", ":( 你没有访问相册的权限.", "确定");
                        return;
                    }

                    // The photo is picked at full size and only shrunk afterwards by ImageResizer.
                    MediaFile mediaFile = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions()
                    {
                        PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full,
                    });

                    MediaFile file = mediaFile as MediaFile;
                    // PickPhotoAsync yields null when the user cancels, and the command then ends
                    // silently with no alert.
                    if (file == null) return;

                    // The whole picked stream is copied into memory because ResizeImage works on a
                    // byte array.
                    var stream = file.GetStream();
                    byte[] bytes;
                    using (var memoryStream = new MemoryStream())
                    {
                        stream.CopyTo(memoryStream);
                        bytes = memoryStream.ToArray();
                    }
                    // The resized bytes serve two purposes here: they are uploaded below and also
                    // reused to show the new avatar.
                    byte[] resizedImage = await ZenreVia.Helpers.ImageResizer.ResizeImage(bytes, 200, 0);

                    // Stores the bytes into the Avatar field of the UserProfile row whose UserId
                    // is the current Settings.UserId, starting at offset 0 with the resized
                    // length. A result of -1 is the only value treated as failure.
                    long br = await WebApi.StoreBinaryToDatabase(App.DataModel.AuthHelper.ResourceServer, "BinaryDatabase/StoreBinaryToDatabase", "UserProfile", "UserId", Settings.UserId.ToString(), "Avatar", 0, resizedImage.Length, resizedImage);
                    if (br == -1)
                    {
                        await ContentPage.DisplayAlert("信息", ":( 图片上传失败！", "确定");
                        return;
                    }

                    // AvatarImage must already be set by the page. The factory returns a fresh
                    // MemoryStream over the same bytes on every call, so the image can be reloaded
                    // without reopening the file.
                    AvatarImage.Source = ImageSource.FromStream(new Func<Stream>(() =>
                    {
                        return new MemoryStream(resizedImage);
                    }));
                });
            }
        }

        // 枚举路径类型
        private enum SchoolPathType
        {
            /// <summary>
            /// These values double as depth in the school breadcrumb. SelectSchoolAsync removes
            /// entries by comparing Lb with "&gt;", so the order root &lt; city &lt; county &lt;
            /// school must hold.
            /// </summary>
            SchoolPath = 0,  //路径
            SchoolCity = 1,   //设区市
            SchoolCounty = 2,  //县
            School = 3,	       //学校
        }
        // 枚举路径类型
        private enum SchoolGradePathType
        {
            /// <summary>
            /// Depth values for the grade breadcrumb, used the same way: SelectGradeAsync removes
            /// entries whose Lb is greater than the tapped level.
            /// </summary>
            SchoolParagraph = 0,  //路径
            SchoolParagraphID = 1,   //学段
            SchoolGrade = 2,  //学年
        }

        /// <summary>
        /// Set by the page. AvatarCommand writes its Source only after a successful upload, so a
        /// failed upload leaves the old picture in place.
        /// </summary>
        public XamControls.ImageTap AvatarImage { get; set; }

        private ICommand _saveCommand;
        /// <summary>
        /// 保存修改命令
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                return _saveCommand ?? new Command(async () =>
                {
                    // 编辑用户信息时不允许用户改变屏幕方向
                    IsEdit = false;

                    await Task.Delay(0);

                    // Checks run in this order: name empty, name over 20 characters, StudentCode
                    // over 50, StudentNo over 50, then teacher ID card. The first failure alerts,
                    // re-enables editing and returns before any request is sent. For example, a
                    // 21-character name stops here even if other fields are also wrong.
                    if (string.IsNullOrEmpty(UserAllInfo.Name))
                    {
                        await ContentPage.DisplayAlert("信息", "用户姓名不能为空！", "确定");
                        IsEdit = true;
                        return;
                    }
                    if (UserAllInfo.Name.Length > 20)
                    {
                        await ContentPage.DisplayAlert("信息", "姓名不能超过20字！", "确定");
                        IsEdit = true;
                        return;
                    }
                    // A null StudentCode or StudentNo skips its length check, so both may be left
                    // unset.
                    if (UserAllInfo.StudentCode != null)
                    {
                        if (UserAllInfo.StudentCode.Length > 50)
                        {
                            await ContentPage.DisplayAlert("信息", "学籍号不能超过50字！", "确定");
                            IsEdit = true;
                            return;
                        }
                    }
                    if (UserAllInfo.StudentNo != null)
                    {
                        if (UserAllInfo.StudentNo.Length > 50)
                        {
                            await ContentPage.DisplayAlert("信息", string.Format("{0}不能超过50字！", UserNoHeadText), "确定");
                            IsEdit = true;
                            return;
                        }
                    }
                    // Only a user whose Lb equals "老师" must give an ID card, which is then checked
                    // by IDCardValidation. Other categories may save with it empty.
                    if (UserAllInfo.Lb == "老师")
                    {
                        if (string.IsNullOrEmpty(UserAllInfo.IdentityCard))
                        {
                            await ContentPage.DisplayAlert("信息", "身份证必须填写！", "确定");
                            IsEdit = true;
                            return;
                        }

                        XamControls.Library.IDCardValidation v = new XamControls.Library.IDCardValidation();
                        if (!v.CheckIDCard(UserAllInfo.IdentityCard))
                        {
                            await ContentPage.DisplayAlert("信息", "身份证号码不正确！", "确定");
                            IsEdit = true;
                            return;
                        }
                    }

                    // The loading dialog appears only once validation has passed. Both result
                    // branches hide it before showing their alert.
                    var dlg = UserDialogs.Instance.Loading("数据保存中...", null, null, true, MaskType.Black);
                    dlg.Show();

                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    // The keys are the field names the server reads. SchoolKey and GradeId hold
                    // whatever the pickers last wrote into UserAllInfo, and ClassId is sent as
                    // loaded.
                    var dicValues = new Dictionary<string, object>();
                    dicValues.Add("Email", UserAllInfo.Email);
                    dicValues.Add("SchoolKey", UserAllInfo.SchoolKey);
                    dicValues.Add("Name", UserAllInfo.Name);
                    dicValues.Add("IdentityCard", UserAllInfo.IdentityCard);
                    dicValues.Add("Sex", UserAllInfo.Sex);
                    dicValues.Add("StudentCode", UserAllInfo.StudentCode);
                    dicValues.Add("GradeId", UserAllInfo.GradeId);
                    dicValues.Add("ClassId", UserAllInfo.ClassId);
                    dicValues.Add("StudentNo", UserAllInfo.StudentNo);

                    // An AuditResult of -1 is sent as 0, while any other value passes through
                    // unchanged. For example, -1 becomes 0 and 2 stays 2.
                    dicValues.Add("AuditResult", UserAllInfo.AuditResult == -1 ? 0 : UserAllInfo.AuditResult);

                    // A ResponseResult of exactly 1 counts as success. Any other value, including
                    // 0, takes the error branch and leaves the page open for another try.
                    var s = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.ResourceServer, "User/UpdateUserInfo", dicValues);
                    if (s.ResponseResult == 1)
                    {
                        // The cached display name and the nickname in the registered IJiguang
                        // service are updated only when the name actually changed, so an unchanged
                        // name triggers no extra call.
                        if (UserAllInfo.Name != Settings.UserXm)
                        {
                            Settings.UserXm = UserAllInfo.Name;
                            DependencyService.Get<IJiguang>().UpdateMyInfoNickname(UserAllInfo.Name);
                        }
                        dlg.Hide();
                        await ContentPage.DisplayAlert("信息", "已经成功保存了个人信息！", "确定");
                        // The page is popped only after the success alert is dismissed. Execution
                        // then continues to the final IsEdit reset.
                        await Navigation.PopAsync();
                    }
                    else
                    {
                        dlg.Hide();
                        await ContentPage.DisplayAlert("信息", "保存到服务器时出现了问题！", "确定");
                    }

                    // Reached after both success and server failure, so editing is re-enabled
                    // whatever the server answered.
                    IsEdit = true;
                });
            }
        }

        private ICommand _changePassCommand;
        /// <summary>
        /// 修改密码命令
        /// </summary>
        public ICommand ChangePassCommand
        {
            get
            {
                return _changePassCommand ?? new Command(async () =>
                {
                    // A new ChangePasswordPage is created for each tap.
                    await Navigation.PushAsync(new ChangePasswordPage());
                });
            }
        }


        private ICommand _closeCommand;
        /// <summary>
        /// 关闭弹出的选择项目命令
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                // Closing only hides the pickers. Choices already written into UserAllInfo by an
                // earlier final selection stay.
                return _closeCommand ?? new Command(() =>
                {
                    SchoolVisible = false;
                    GradeVisible = false;
                });
            }
        }

        private ICommand _schoolCommand;
        /// <summary>
        /// 查看所有学校信息
        /// </summary>
        public ICommand SchoolCommand
        {
            get
            {
                return _schoolCommand ?? new Command(async () =>
                {
                    await ShowSelectSchoolAsync();
                });
            }
        }

        private ICommand _selSchoolCommand;
        /// <summary>
        /// 选择所在学校
        /// </summary>
        public ICommand SelSchoolCommand
        {
            get
            {
                // The tapped item arrives as an object. Anything that is not a SchoolPath, null
                // included, is ignored.
                return _selSchoolCommand ?? new Command<object>(async (object obj) =>
                {
                    var sp = obj as SchoolPath;
                    if (sp != null) await SelectSchoolAsync(sp);
                });
            }
        }

        private ICommand _gradeCommand;
        /// <summary>
        /// 查看所有年级信息
        /// </summary>
        public ICommand GradeCommand
        {
            get
            {
                return _gradeCommand ?? new Command(async () =>
                {
                    await ShowSelectGradeAsync();
                });
            }
        }

        private ICommand _selGradeCommand;
        /// <summary>
        /// 选择所在年级
        /// </summary>
        public ICommand SelGradeCommand
        {
            get
            {
                // Same guard for the grade list: a non-SchoolGradePath parameter does nothing.
                return _selGradeCommand ?? new Command<object>(async (object obj) =>
                {
                    var sp = obj as SchoolGradePath;
                    if (sp != null) await SelectGradeAsync(sp);
                });
            }
        }

        private ICommand _phoneNumberCommand;
        /// <summary>
        /// 绑定/修改绑定手机号
        /// </summary>
        public ICommand PhoneNumberCommand
        {
            get
            {
                return _phoneNumberCommand ?? new Command(async () =>
                {
                    // Only the exact title "解除绑定" leads to the unbind page. Any other title, null
                    // included, opens the bind page.
                    if (BindPhoneTitle == "解除绑定")
                        await Navigation.PushAsync(new MyPhoneNumberUnBindPage());
                    else
                        await Navigation.PushAsync(new MyPhoneNumberPage());
                });
            }
        }

        public bool FirstLoad { get; set; }

        /// <summary>
        /// 显示可以选择的学校信息
        /// </summary>
        /// <returns></returns>
        public async Task ShowSelectSchoolAsync()
        {
            // Opens at the deepest level UserAllInfo already knows. With no CityKey the breadcrumb
            // is [root] and cities are listed. With a city but no county it is [root, city] and
            // that city's counties are listed. With both it is [root, city, county] and the
            // county's schools are listed.
            SchoolVisible = true;
            GradeVisible = false;

            List<SchoolPath> spItems = new List<SchoolPath>();

            // The breadcrumb is rebuilt from scratch on each opening, so earlier browsing that was
            // never finished is discarded.
            SchoolPathItems.Clear();
            // The root entry has an empty key. Tapping it in SelectSchoolAsync trims the
            // breadcrumb back to root and reloads cities.
            SchoolPathItems.Add(new SchoolPath() { Lb = (int)SchoolPathType.SchoolPath, CodeKey = "", CodeName = "设区市" });

            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            //没有选择所在设区市
            if (string.IsNullOrEmpty(UserAllInfo.CityKey))
            {
                // If the city request returns null, ReplaceRange still runs with the empty list,
                // so the picker opens with no choices.
                var cities = await WebApi.GetAsync<List<City>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCities", null);
                if (cities.ResponseResult != null)
                {
                    foreach (var item in cities.ResponseResult)
                    {
                        spItems.Add(new SchoolPath() { Lb = (int)SchoolPathType.SchoolCity, CodeKey = item.CityKey, CodeName = item.CityName });
                    }
                }
                SchoolItems.ReplaceRange(spItems);
                return;
            }

            SchoolPathItems.Add(new SchoolPath() { Lb = (int)SchoolPathType.SchoolCity, CodeKey = UserAllInfo.CityKey, CodeName = UserAllInfo.CityName });

            //没有选择所在县
            if (string.IsNullOrEmpty(UserAllInfo.CountyKey))
            {
                var dicValues = new Dictionary<string, object>();
                dicValues.Add("citykey", UserAllInfo.CityKey);
                // Counties are requested with the stored CityKey. A null result likewise leaves
                // the choice list empty.
                var counties = await WebApi.GetAsync<List<County>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCounties", dicValues);
                if (counties.ResponseResult != null)
                {
                    foreach (var item in counties.ResponseResult)
                    {
                        spItems.Add(new SchoolPath() { Lb = (int)SchoolPathType.SchoolCounty, CodeKey = item.CountyKey, CodeName = item.CountyName });
                    }
                }
                SchoolItems.ReplaceRange(spItems);
                return;
            }

            SchoolPathItems.Add(new SchoolPath() { Lb = (int)SchoolPathType.SchoolCounty, CodeKey = UserAllInfo.CountyKey, CodeName = UserAllInfo.CountyName });

            var sps = new Dictionary<string, object>();
            sps.Add("countykey", UserAllInfo.CountyKey);
            // Unlike the two branches above, ReplaceRange here runs only on a non-null result, so
            // a null response leaves the previous choices on screen.
            var schools = await WebApi.GetAsync<List<School>>(App.DataModel.AuthHelper.ResourceServer, "User/GetSchools", sps);
            if (schools.ResponseResult != null)
            {
                foreach (var item in schools.ResponseResult)
                {
                    spItems.Add(new SchoolPath() { Lb = (int)SchoolPathType.School, CodeKey = item.SchoolKey, CodeName = item.SchoolName });
                }
                SchoolItems.ReplaceRange(spItems);
            }
            return;
        }

        /// <summary>
        /// 显示可以选择的学校的年级班级信息
        /// </summary>
        /// <returns></returns>
        public async Task ShowSelectGradeAsync()
        {
            // Without loaded profile data there is no grade to change.
            if (UserAllInfo == null) return;
            // Shows the grade picker and hides the school picker, mirroring ShowSelectSchoolAsync.
            SchoolVisible = false;
            GradeVisible = true;

            List<SchoolGradePath> sgpItems = new List<SchoolGradePath>();

            GradePathItems.Clear();
            GradePathItems.Add(new SchoolGradePath() { Lb = (int)SchoolGradePathType.SchoolParagraph, Id = 0, Title = "学段" });

            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            //没有选择所在学段
            if (UserAllInfo.SchoolParagraphId == 0 || UserAllInfo.SchoolParagraphId == null)
            {
                var schoolParagraphs = await WebApi.GetAsync<List<SchoolParagraph>>(App.DataModel.AuthHelper.ResourceServer, "User/SchoolParagraphs", null);
                if (schoolParagraphs.ResponseResult != null)
                {
                    foreach (var item in schoolParagraphs.ResponseResult)
                    {
                        sgpItems.Add(new SchoolGradePath() { Lb = (int)SchoolGradePathType.SchoolParagraphID, Id = item.SchoolParagraphId, Title = item.SchoolParagraphName });
                    }
                }
                GradeItems.ReplaceRange(sgpItems);
                return;
            }

            // The "?? 0" only satisfies the non-nullable Id. A null SchoolParagraphId already
            // returned above.
            GradePathItems.Add(new SchoolGradePath() { Lb = (int)SchoolGradePathType.SchoolParagraphID, Id = UserAllInfo.SchoolParagraphId ?? 0, Title = UserAllInfo.SchoolParagraphName });

            //没有选择所在年级
            var dicValues = new Dictionary<string, object>();
            dicValues.Add("schoolParagraphId", UserAllInfo.SchoolParagraphId ?? 0);
            // Grades are listed for the stored paragraph. As with schools, a null response skips
            // ReplaceRange and keeps the previous list.
            var grades = await WebApi.GetAsync<List<School_Grade>>(App.DataModel.AuthHelper.ResourceServer, "User/GetSchoolGrades", dicValues);
            if (grades.ResponseResult != null)
            {
                foreach (var item in grades.ResponseResult)
                {
                    sgpItems.Add(new SchoolGradePath() { Lb = (int)SchoolGradePathType.SchoolGrade, Id = item.GradeId, Title = item.GradeName });
                }
                GradeItems.ReplaceRange(sgpItems);
            }
            return;
        }

        /// <summary>
        /// 选择学校
        /// </summary>
        /// <param name="schoolPath"></param>
        /// <returns></returns>
        public async Task SelectSchoolAsync(SchoolPath schoolPath)
        {
            // Dispatches on the tapped entry's Lb. A school is final, while a county, a city or
            // the root moves the picker to another level. An unknown Lb matches no branch and does
            // nothing.
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            if (schoolPath.Lb == (int)SchoolPathType.School)
            {
                // Set all, exit
                SchoolVisible = false;
                GradeVisible = false;
                UserAllInfo.SchoolKey = schoolPath.CodeKey;
                UserAllInfo.SchoolName = schoolPath.CodeName;
                // City and county are copied from the breadcrumb, not kept from earlier, so the
                // saved city and county always match the path under which the school was found.
                foreach (var v in SchoolPathItems)
                {
                    if (v.Lb == (int)SchoolPathType.SchoolCity)
                    {
                        UserAllInfo.CityKey = v.CodeKey;
                        UserAllInfo.CityName = v.CodeName;
                    }
                    else if (v.Lb == (int)SchoolPathType.SchoolCounty)
                    {
                        UserAllInfo.CountyKey = v.CodeKey;
                        UserAllInfo.CountyName = v.CodeName;
                    }
                }
            }
            // 点击县的处理 
            else if (schoolPath.Lb == (int)SchoolPathType.SchoolCounty)
            {
                // A county is added to the breadcrumb when none is there yet, or replaces the one
                // there, so the breadcrumb never holds two county entries.
                bool bret = false;
                foreach (var v in SchoolPathItems)
                {
                    if (v.Lb == (int)SchoolPathType.SchoolCounty)
                    {
                        bret = true;
                        break;
                    }
                }
                if (!bret)
                {
                    SchoolPathItems.Add(schoolPath);
                }
                else
                {
                    // Swaps the existing county entry in place at its index, which keeps the
                    // breadcrumb order root, city, county.
                    SchoolPathItems[SchoolPathItems.IndexOf(SchoolPathItems.First(p => p.Lb == (int)SchoolPathType.SchoolCounty))] = schoolPath;
                }

                List<SchoolPath> spItems = new List<SchoolPath>();
                var dicValues = new Dictionary<string, object>();
                dicValues.Add("countykey", schoolPath.CodeKey);
                // Schools are loaded for the tapped county's key. A null response leaves the
                // current list unchanged.
                var schools = await WebApi.GetAsync<List<School>>(App.DataModel.AuthHelper.ResourceServer, "User/GetSchools", dicValues);
                if (schools.ResponseResult != null)
                {
                    foreach (var item in schools.ResponseResult)
                    {
                        spItems.Add(new SchoolPath() { Lb = (int)SchoolPathType.School, CodeKey = item.SchoolKey, CodeName = item.SchoolName });
                    }
                    SchoolItems.ReplaceRange(spItems);
                }
            }
            // 点击市的处理
            else if (schoolPath.Lb == (int)SchoolPathType.SchoolCity)
            {
                // Drops every breadcrumb entry deeper than a city. For example, [root, cityA,
                // countyB] with cityA tapped becomes [root, cityA], and cityA's counties are then
                // listed.
                List<SchoolPath> schoolPathItems1 = new List<SchoolPath>();
                foreach (var v in SchoolPathItems)
                {
                    if (v.Lb > (int)SchoolPathType.SchoolCity)
                    {
                        schoolPathItems1.Add(v);
                    }
                }
                // Removal is done from a separate list because removing items from SchoolPathItems
                // while enumerating it would throw.
                foreach (var v in schoolPathItems1)
                {
                    SchoolPathItems.Remove(v);
                }
                bool bret = false;
                foreach (var v in SchoolPathItems)
                {
                    if (v.Lb == (int)SchoolPathType.SchoolCity)
                    {
                        bret = true;
                        break;
                    }
                }
                // The city is appended only when the breadcrumb has none. A city tapped from the
                // breadcrumb is therefore already present and is not duplicated.
                if (!bret)
                {
                    SchoolPathItems.Add(schoolPath);
                }

                List<SchoolPath> spItems = new List<SchoolPath>();
                var dicValues = new Dictionary<string, object>();
                dicValues.Add("citykey", schoolPath.CodeKey);
                var counties = await WebApi.GetAsync<List<County>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCounties", dicValues);
                if (counties.ResponseResult != null)
                {
                    foreach (var item in counties.ResponseResult)
                    {
                        spItems.Add(new SchoolPath() { Lb = (int)SchoolPathType.SchoolCounty, CodeKey = item.CountyKey, CodeName = item.CountyName });
                    }
                    SchoolItems.ReplaceRange(spItems);

                }
            }
            // 点击路径处理
            else if (schoolPath.Lb == (int)SchoolPathType.SchoolPath)
            {
                // Tapping the root strips everything after it, leaving [root], and reloads the
                // city list.
                List<SchoolPath> schoolPaths2 = new List<SchoolPath>();
                foreach (var v in SchoolPathItems)
                {
                    if (v.Lb > (int)SchoolPathType.SchoolPath)
                    {
                        schoolPaths2.Add(v);
                    }
                }
                foreach (var v in schoolPaths2)
                {
                    SchoolPathItems.Remove(v);
                }

                List<SchoolPath> spItems = new List<SchoolPath>();
                var cities = await WebApi.GetAsync<List<City>>(App.DataModel.AuthHelper.ResourceServer, "User/GetCities", null);
                if (cities.ResponseResult != null)
                {
                    foreach (var item in cities.ResponseResult)
                    {
                        spItems.Add(new SchoolPath() { Lb = (int)SchoolPathType.SchoolCity, CodeKey = item.CityKey, CodeName = item.CityName });
                    }
                    SchoolItems.ReplaceRange(spItems);
                }

            }
        }

        /// <summary>
        /// 选择年级班级
        /// </summary>
        /// <param name="schoolGradePath"></param>
        /// <returns></returns>
        public async Task SelectGradeAsync(SchoolGradePath schoolGradePath)
        {
            // Mirrors SelectSchoolAsync for the grade picker, with two levels instead of three.
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            // A grade is final: both pickers close, and the grade plus the paragraph taken from
            // the breadcrumb are written into UserAllInfo.
            if (schoolGradePath.Lb == (int)SchoolGradePathType.SchoolGrade)
            {
                // Set all, exit
                SchoolVisible = false;
                GradeVisible = false;
                UserAllInfo.GradeId = schoolGradePath.Id;
                UserAllInfo.GradeName = schoolGradePath.Title;
                foreach (var v in GradePathItems)
                {
                    if (v.Lb == (int)SchoolGradePathType.SchoolParagraphID)
                    {
                        UserAllInfo.SchoolParagraphId = v.Id;
                        UserAllInfo.SchoolParagraphName = v.Title;
                    }
                }
            }
            // 点击学段年级的处理 
            else if (schoolGradePath.Lb == (int)SchoolGradePathType.SchoolParagraphID)
            {
                // Removes any breadcrumb entries deeper than a paragraph, then adds the tapped
                // paragraph only if no paragraph entry remains, so the breadcrumb ends as [root,
                // paragraph].
                List<SchoolGradePath> schoolPaths1 = new List<SchoolGradePath>();
                foreach (var v in GradePathItems)
                {
                    if (v.Lb > (int)SchoolGradePathType.SchoolParagraphID)
                    {
                        schoolPaths1.Add(v);
                    }
                }
                // Collected first and removed afterwards, because removing items during
                // enumeration of GradePathItems would throw.
                foreach (var v in schoolPaths1)
                {
                    GradePathItems.Remove(v);
                }
                bool bret = false;
                foreach (var v in GradePathItems)
                {
                    if (v.Lb == (int)SchoolGradePathType.SchoolParagraphID)
                    {
                        bret = true;
                        break;
                    }
                }
                if (!bret)
                {
                    GradePathItems.Add(schoolGradePath);
                }

                List<SchoolGradePath> spItems = new List<SchoolGradePath>();
                var dicValues = new Dictionary<string, object>();
                // Grades are loaded for the tapped paragraph's Id. A null response keeps the
                // current choices.
                dicValues.Add("schoolParagraphId", schoolGradePath.Id);
                var grades = await WebApi.GetAsync<List<School_Grade>>(App.DataModel.AuthHelper.ResourceServer, "User/GetSchoolGrades", dicValues);
                if (grades.ResponseResult != null)
                {
                    foreach (var item in grades.ResponseResult)
                    {
                        spItems.Add(new SchoolGradePath() { Lb = (int)SchoolGradePathType.SchoolGrade, Id = item.GradeId, Title = item.GradeName });
                    }
                    GradeItems.ReplaceRange(spItems);
                }
            }
            // 点击路径处理
            else if (schoolGradePath.Lb == (int)SchoolGradePathType.SchoolParagraph)
            {
                // Tapping the root leaves only [root] in the breadcrumb and reloads the paragraph
                // list.
                List<SchoolGradePath> schoolPaths2 = new List<SchoolGradePath>();
                foreach (var v in GradePathItems)
                {
                    if (v.Lb > (int)SchoolGradePathType.SchoolParagraph)
                    {
                        schoolPaths2.Add(v);
                    }
                }
                foreach (var v in schoolPaths2)
                {
                    GradePathItems.Remove(v);
                }

                List<SchoolGradePath> spItems = new List<SchoolGradePath>();
                var schoolParagraphs = await WebApi.GetAsync<List<SchoolParagraph>>(App.DataModel.AuthHelper.ResourceServer, "User/SchoolParagraphs", null);
                if (schoolParagraphs.ResponseResult != null)
                {
                    foreach (var item in schoolParagraphs.ResponseResult)
                    {
                        spItems.Add(new SchoolGradePath() { Lb = (int)SchoolGradePathType.SchoolParagraphID, Id = item.SchoolParagraphId, Title = item.SchoolParagraphName });
                    }
                    GradeItems.ReplaceRange(spItems);
                }
            }
        }
    }
}
