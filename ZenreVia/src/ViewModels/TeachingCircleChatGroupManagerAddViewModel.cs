/*
 * A view model for a page that creates a chat group. LoadOrganizationAsync fills the organization
 * list and preselects its first entry, while OrganizationCommand and CloseCommand show and hide
 * the picker. AvatarCommand lets the user pick a gallery photo and keeps its resized bytes in
 * resizedImage, and SaveCommand reads those bytes later. SaveCommand checks the form, calls
 * "ChatGroup/Add", uploads the icon keyed by the returned GroupId when bytes are present, then
 * announces the new group under "AddGroup" and leaves the page. A photo must be picked before
 * saving for any icon to be sent.
 */
using Acr.UserDialogs;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Models;
using XamControls;
using XamControls.Helpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleChatGroupManagerAddViewModel : BaseViewModel
    {
        public bool FirstLoad { get; set; }
        /// <summary>
        /// AvatarCommand sets Source on this without a null check, so the view must assign it
        /// before a photo can be picked.
        /// </summary>
        public ImageTap AvatarImage { get; set; }

        private DataModel dataModel;
        /// <summary>
        /// Written by AvatarCommand and read by SaveCommand; null until a photo is resized, and it
        /// keeps its value after a save.
        /// </summary>
        private byte[] resizedImage;
        private ObservableCollection<ManagerInOrganization> _organizationItems = new ObservableCollection<ManagerInOrganization>();

        private string _groupName;
        private string _description;
        private string _organizationTitle;
        /// <summary>
        /// Sent as "keyCode" and, with _organizationLb as "lb", names the organization the new
        /// group belongs to.
        /// </summary>
        private string _organizationKeyCode;
        private GroupInType _organizationLb;
        private bool _organizationVisible;
        private bool _isEdit;
        private string _avatarSource;
        private bool _isNotAudit;

        /// <summary>
        /// The picker starts hidden and IsEdit starts true, so the form is editable before any load
        /// or save.
        /// </summary>
        public TeachingCircleChatGroupManagerAddViewModel()
        {
            dataModel = App.DataModel;
            Title = "创建组";
            _organizationVisible = false;
            _isEdit = true;

        }

        public ObservableCollection<ManagerInOrganization> OrganizationItems
        {
            get
            {
                return _organizationItems;
            }

            set
            {
                SetProperty(ref _organizationItems, value, nameof(OrganizationItems));
            }
        }

        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                SetProperty(ref _groupName, value, nameof(GroupName));
                OnPropertyChanged(nameof(GroupName));
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                SetProperty(ref _description, value, nameof(Description));
                OnPropertyChanged(nameof(Description));
            }
        }

        public string OrganizationTitle
        {
            get
            {
                return _organizationTitle;
            }
            set
            {
                SetProperty(ref _organizationTitle, value, nameof(OrganizationTitle));
                OnPropertyChanged(nameof(OrganizationTitle));
            }
        }

        public string OrganizationKeyCode
        {
            get
            {
                return _organizationKeyCode;
            }
            set
            {
                SetProperty(ref _organizationKeyCode, value, nameof(OrganizationKeyCode));
                OnPropertyChanged(nameof(OrganizationKeyCode));
            }
        }

        public GroupInType OrganizationLb
        {
            get
            {
                return _organizationLb;
            }
            set
            {
                SetProperty(ref _organizationLb, value, nameof(OrganizationLb));
                OnPropertyChanged(nameof(OrganizationLb));
            }
        }

        public bool OrganizationVisible
        {
            get
            {
                return _organizationVisible;
            }
            set
            {
                SetProperty(ref _organizationVisible, value, nameof(OrganizationVisible));
                OnPropertyChanged(nameof(OrganizationVisible));
            }
        }

        public bool IsEdit
        {
            get
            {
                return _isEdit;
            }
            set
            {
                SetProperty(ref _isEdit, value, nameof(IsEdit));
                OnPropertyChanged(nameof(IsEdit));
            }
        }

        public string AvatarSource
        {
            get
            {
                return _avatarSource;
            }
            set
            {
                SetProperty(ref _avatarSource, value, nameof(AvatarSource));
                OnPropertyChanged(nameof(AvatarSource));
            }
        }

        public bool IsNotAudit
        {
            get
            {
                return _isNotAudit;
            }
            set
            {
                // Sent to the server as 1 for true and 0 for false.
                SetProperty(ref _isNotAudit, value, nameof(IsNotAudit));
            }
        }

        #region Commands
        private ICommand _avatarCommand;
        private ICommand _saveCommand;
        private ICommand _closeCommand;
        private ICommand _organizationCommand;

        public ICommand AvatarCommand => _avatarCommand ??
            (_avatarCommand = new Command(async () =>
            {
                await Task.Delay(0);
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                // Storage permission is checked before the gallery, and each refusal shows an
                // alert and stops before any picking.
                var hasPermission = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                if (!hasPermission)
                {
                    await ContentPage.DisplayAlert("信息", ":( 你没有访问存储的权限.", "确定");
                    return;
                }

                if (!CrossMedia.Current.IsPickPhotoSupported)
                {
                    await ContentPage.DisplayAlert("不支持相册", ":( 你没有访问相册的权限.", "确定");
                    return;
                }

                // The full-size photo is requested and shrunk afterwards by ImageResizer rather
                // than by the picker.
                var file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                {
                    PhotoSize = PhotoSize.Full,
                });
                if (file == null)
                    return;

                // The picked stream is copied into memory because the resizer takes a byte array.
                var stream = file.GetStream();
                byte[] imageData;
                using (var ms = new MemoryStream())
                {
                    stream.CopyTo(ms);
                    imageData = ms.ToArray();
                }

                // The result replaces any earlier bytes even when null or empty, and SaveCommand
                // then skips the icon upload.
                resizedImage = await ImageResizer.ResizeImage(imageData, 200, 0);
                if (resizedImage != null)
                {
                    if(resizedImage.Length>0)
                        AvatarImage.Source = ImageSource.FromStream(() => new MemoryStream(resizedImage));
                }
            }));

        /// <summary>
        /// IsEdit is cleared once the input has passed the checks, so a refused form can be
        /// corrected and saved again; the image-failure branch and the end set it back to true.
        /// </summary>
        public ICommand SaveCommand => _saveCommand ??
            (_saveCommand = new Command(async () =>
            {
                await Task.Delay(0);
                // The checks run in order and the first failure alerts and returns before IsEdit
                // or the server is touched; for example, a 51-character name is refused here.
                if (string.IsNullOrEmpty(GroupName))
                {
                    await ContentPage.DisplayAlert("信息", "组名不能为空！", "确定");
                    return;
                }
                if (GroupName.Length > 50)
                {
                    await ContentPage.DisplayAlert("信息", "组名不能超过50字！", "确定");
                    return;
                }
                // A null description passes and is sent as null.
                if (Description != null && Description.Length > 500)
                {
                    await ContentPage.DisplayAlert("信息", "描述不能超过50字！", "确定");
                    return;
                }
                // This stays empty until LoadOrganizationAsync finds at least one organization, so
                // with none the save stops here.
                if (string.IsNullOrEmpty(OrganizationTitle))
                {
                    await ContentPage.DisplayAlert("信息", "所属单位不能为空！", "确定");
                    return;
                }

                IsEdit = false;
                // Every return path below that follows the server call hides this dialog before
                // showing its alert.
                var dlg = UserDialogs.Instance.Loading("数据保存中...", null, null, true, MaskType.Black);
                dlg.Show();

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var parameters = new Dictionary<string, object>();
                parameters.Add("groupName", GroupName);
                parameters.Add("description", Description);
                // The enum is sent as its integer value.
                parameters.Add("lb", (int)OrganizationLb);
                parameters.Add("keyCode", OrganizationKeyCode);
                parameters.Add("isNotAudit", IsNotAudit ? 1 : 0);
                var result = await WebApi.GetAsync<View_Chat_Group>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/Add", parameters);
                // A null ResponseResult counts as a failed create, and the else branch keeps the
                // page open for another try.
                if (result.ResponseResult != null)
                {
                    //保存图片数据
                    if (resizedImage != null)
                    {
                        if (resizedImage.Length > 0)
                        {
                            // Stores the bytes in column GroupIcon of the Chat_Group row whose
                            // GroupId is the id the server just returned, passing the full array
                            // length as an Int64.
                            var save = await WebApi.StoreBinaryToDatabase(
                            App.DataModel.AuthHelper.ResourceServer,
                            "BinaryDatabase/StoreBinaryToDatabase",
                            "Chat_Group",
                            "GroupId",
                            result.ResponseResult.GroupId.ToString(),
                            "GroupIcon",
                            0L,
                            Convert.ToInt64(resizedImage.Length),
                            resizedImage);

                            // A result of -1 means the upload failed. The group already exists, so
                            // the page still closes, but in this branch no "AddGroup" message is
                            // sent.
                            if (save == -1)
                            {
                                IsEdit = true;
                                dlg.Hide();
                                await ContentPage.DisplayAlert("信息", "已经成功创建了组，但图片上传失败！", "确定");
                                await Navigation.PopAsync();
                                return;
                            }
                        }
                    }

                    dlg.Hide();
                    // Sent before the alert so that subscribers receive the created
                    // View_Chat_Group while the dialog is still up.
                    MessagingCenter.Send(result.ResponseResult, "AddGroup");
                    await ContentPage.DisplayAlert("信息", "已经成功创建了组！", "确定");

                    await Navigation.PopAsync();
                }
                else
                {
                    dlg.Hide();
                    await ContentPage.DisplayAlert("信息", "保存到服务器时出现了问题！", "确定");
                }
                // Reached both after a failed create and after a successful one that has popped
                // the page.
                IsEdit = true;
            }));

        public ICommand CloseCommand => _closeCommand ??
            (_closeCommand = new Command(() =>
             {
                 // Only hides the picker and leaves the chosen organization unchanged.
                 OrganizationVisible = false;
             }));

        public ICommand OrganizationCommand => _organizationCommand ??
            (_organizationCommand = new Command(() =>
            {
                // Only shows the picker, and its items come from LoadOrganizationAsync.
                OrganizationVisible = true;
            }));
        #endregion
        #region Method

        /// <summary>
        /// Hides the picker, clears the list, and refills it from
        /// "ChatGroup/GetManagerInOrganization". When the call returns null, the list stays empty
        /// and the organization fields keep their earlier values.
        /// </summary>
        public async Task LoadOrganizationAsync()
        {
            OrganizationVisible = false;
            OrganizationItems.Clear();

            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            var result = await WebApi.GetAsync<List<ManagerInOrganization>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetManagerInOrganization");
            if (result.ResponseResult != null)
            {
                foreach (var item in result.ResponseResult)
                {
                    // Each entry is a new object that copies only Lb, KeyCode and Title.
                    OrganizationItems.Add(new ManagerInOrganization
                    {
                        Lb = item.Lb,
                        KeyCode = item.KeyCode,
                        Title = item.Title
                    });
                }
            }

            // The first entry is preselected, so with items loaded the OrganizationTitle check in
            // SaveCommand passes without the user opening the picker.
            if (OrganizationItems.Count > 0)
            {
                OrganizationLb = OrganizationItems[0].Lb;
                OrganizationKeyCode = OrganizationItems[0].KeyCode;
                OrganizationTitle = OrganizationItems[0].Title;
            }
        }
        #endregion
    }
}
