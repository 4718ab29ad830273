/*
 * Backs a form that creates a chat group from a name, a description, an owning organization, an
 * audit flag and an optional avatar. ExecuteLoadDataAsync fills OrganizationItems from the server,
 * OrganizationCommand shows them in an action sheet, and SelectOrganizerAsync copies the chosen
 * entry into the form. AvatarCommand checks storage permissions, picks a photo, resizes it and
 * keeps the bytes while showing them in AvatarImage. SaveCommand validates the form, creates the
 * group, uploads the avatar bytes when there are any, broadcasts "AddGroup" through
 * MessagingCenter and pops the page.
 */
using Acr.UserDialogs;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading.Tasks;
using ZenreVia.Helpers;
using ZenreVia.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using XamControls2.ApiHelpers;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleChatGroupManagerAddViewModel : BaseViewModel
    {
        /// <summary>
        /// These are the resized avatar bytes. They stay null until a photo is picked, and
        /// SaveCommand uploads them only after the group exists, keyed by its new GroupId.
        /// </summary>
        private byte[] avatarImageSource;

        /// <summary>
        /// The page must assign this before AvatarCommand runs, because that command writes its
        /// Source. If it is null, the exception is only logged.
        /// </summary>
        public Image AvatarImage { get; set; }
        private ObservableCollection<ManagerInOrganization> _organizationItems = new ObservableCollection<ManagerInOrganization>();
        public TeachingCircleChatGroupManagerAddViewModel()
        {
            Title = "创建组";
            // The empty title keeps SaveCommand rejecting the form until an organization is
            // chosen.
            OrganizationTitle = "";
            OrganizationKeyCode = "";
        }

        public ObservableCollection<ManagerInOrganization> OrganizationItems
        {
            get { return _organizationItems; }
            set { SetProperty(ref _organizationItems, value); }
        }

        private string _groupName;
        public string GroupName
        {
            get { return _groupName; }
            set { SetProperty(ref _groupName, value); }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value); }
        }

        private string _organizationTitle;
        public string OrganizationTitle
        {
            get { return _organizationTitle; }
            set { SetProperty(ref _organizationTitle, value); }
        }

        private string _organizationKeyCode;
        public string OrganizationKeyCode
        {
            get { return _organizationKeyCode; }
            set { SetProperty(ref _organizationKeyCode, value); }
        }

        /// <summary>
        /// This is sent to the server as its int value under "lb".
        /// </summary>
        private GroupInType _organizationLb;
        public GroupInType OrganizationLb
        {
            get { return _organizationLb; }
            set { SetProperty(ref _organizationLb, value); }
        }

        private string _avatarSource;
        public string AvatarSource
        {
            get { return _avatarSource; }
            set { SetProperty(ref _avatarSource, value); }
        }

        /// <summary>
        /// This is sent as 1 or 0 under "isNotAudit".
        /// </summary>
        private bool _isNotAudit;
        public bool IsNotAudit
        {
            get => _isNotAudit;
            set => SetProperty(ref _isNotAudit, value);
        }

        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);
            if (IsError || !IsLogin || IsBusy || !IsInline)
                return;
            // A first load is skipped once organizations exist, but a refresh always reloads them.
            if (!isrefresh && OrganizationItems.Count > 0)
                return;
            if (!isrefresh) IsBusy = true;
            await LoadOrganizationAsync();
            IsBusy = false;
        }

        public System.Windows.Input.ICommand IsNotAuditCommand
        {
            get
            {
                return new Command(() =>
                {

                });
            }
        }

        public System.Windows.Input.ICommand OrganizationCommand
        {
            get
            {
                return new Command(() =>
                {
                    // There is nothing to offer until LoadOrganizationAsync has filled the list.
                    if (OrganizationItems.Count == 0)
                        return;
                    var dialogs = UserDialogs.Instance;
                    var actionConfig = new ActionSheetConfig()
                        .SetTitle("请选择")
                        .SetMessage("")
                        .SetUseBottomSheet(false);
                    foreach (var item in OrganizationItems)
                    {
                        // Each option captures its own loop item, so choosing it applies that
                        // entry's Lb, KeyCode and Title.
                        actionConfig.Add(item.Title, async () =>
                        {
                            await SelectOrganizerAsync(item);
                        });
                        actionConfig.SetCancel("取消", () =>
                        {

                        });
                    }
                    // The call returns at once; the choice is applied later in the option
                    // callback.
                    dialogs.ActionSheet(actionConfig);

                });
            }
        }

        public System.Windows.Input.ICommand AvatarCommand
        {
            get
            {
                return new Command(async () =>
                {
                    try
                    {
                        await Task.Delay(0);
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                        // Both read and write storage must be granted before the picker opens. A
                        // denial shows an alert and stops.
                        var statusReadStorage = await Utility.CheckAndRequestPermissionAsync(new Permissions.StorageRead());

                        if (statusReadStorage != PermissionStatus.Granted)
                        {
                            await ContentPage.DisplayAlert("信息", ":( 你没有读取存储的权限.", "确定");
                            return;
                        }
                        var statusWriteStorage = await Utility.CheckAndRequestPermissionAsync(new Permissions.StorageWrite());
                        if (statusWriteStorage != PermissionStatus.Granted)
                        {
                            await ContentPage.DisplayAlert("信息", ":( 你没有写入存储的权限.", "确定");
                            return;
                        }
                        var options = new PickMediaOptions
                        {
                            PhotoSize = PhotoSize.Full
                        };
                        var file = await CrossMedia.Current.PickPhotoAsync(options);
                        if (file == null)
                            return;
                        byte[] imageData;
                        // The picked stream is copied whole into memory before resizing.
                        Stream stream = file.GetStream();
                        using (var ms = new MemoryStream())
                        {
                            stream.CopyTo(ms);
                            imageData = ms.ToArray();
                        }
                        // The image is resized with target dimensions of 200 and 200, and the
                        // resized bytes replace any earlier pick.
                        avatarImageSource = await Utility.ImageResizeToAsync(imageData, 200, 200);
                        // The factory creates a new MemoryStream over the stored bytes on each
                        // call, so the image can be read more than once.
                        AvatarImage.Source = ImageSource.FromStream(() =>
                        {
                            return new MemoryStream(avatarImageSource);
                        });
                    }
                    catch (Exception e)
                    {
                        // Failures are only written to the console, and the user gets no message.
                        Console.WriteLine(e);
                    }
                });
            }
        }

        public System.Windows.Input.ICommand SaveCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Task.Delay(0);
                    var dialogs = UserDialogs.Instance;
                    // The checks run in order and stop at the first failure: an empty name, a name
                    // over 50 characters, a description over 500 characters (null is allowed),
                    // then no organization chosen. For example, a 51-character name is rejected by
                    // the second check.
                    if (string.IsNullOrEmpty(GroupName))
                    {
                        dialogs.Alert("组名不能为空！", "信息", "确定");
                        return;
                    }
                    if (GroupName.Length > 50)
                    {
                        dialogs.Alert("组名组名不能超过50字不能为空！", "信息", "确定");
                        return;
                    }
                    if (Description != null && Description.Length > 500)
                    {
                        dialogs.Alert("描述不能超过50字！", "信息", "确定");
                        return;
                    }
                    if (string.IsNullOrEmpty(OrganizationTitle))
                    {
                        dialogs.Alert("请选择所属单位！", "信息", "确定");
                        return;
                    }
                    var dlg = dialogs.Loading("数据保存中...", null, null, true, MaskType.Black);
                    dlg.Show();

                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                    var postdata = new Dictionary<string, object>
                    {
                        ["groupName"] = GroupName,
                        ["description"] = Description,
                        ["lb"] = (int)OrganizationLb,
                        ["keyCode"] = OrganizationKeyCode,
                        ["isNotAudit"] = IsNotAudit ? 1 : 0
                    };

                    // A non-null response means the group was created on the server.
                    var result = await WebApi.GetAsync<View_Chat_Group>(ShareData.AuthHelper.ResourceServer, "ChatGroup/Add", postdata);
                    if (result.ResponseResult != null)
                    {
                        if (avatarImageSource != null && avatarImageSource.Length != 0)
                        {
                            // The bytes go into the GroupIcon field of the Chat_Group record whose
                            // GroupId matches the new group, from offset 0 for the full length.
                            var modified = await WebApi.StoreBinaryToDatabase(ShareData.AuthHelper.ResourceServer, "BinaryDatabase/StoreBinaryToDatabase",
                                "Chat_Group", "GroupId", result.ResponseResult.GroupId.ToString(),
                                "GroupIcon", 0, avatarImageSource.Length, avatarImageSource);
                            // A result of -1 marks a failed upload. The group already exists, so
                            // the page still broadcasts it and closes, with a different message.
                            if (modified == -1)
                            {
                                dlg.Hide();
                                dialogs.Alert("已经成功创建了组，但图片上传失败！", "信息", "确定");
                                MessagingCenter.Send((App)Xamarin.Forms.Application.Current, "AddGroup", result.ResponseResult);
                                await Navigation.PopAsync();
                                return;
                            }
                        }

                        // The local avatar is keyed by the group's JiguangGroupId. This line also
                        // runs when no photo was picked.
                        await Utility.SaveAvatarToLocalAsync(result.ResponseResult.JiguangGroupId, 1, avatarImageSource);
                        MessagingCenter.Send((App)Xamarin.Forms.Application.Current, "AddGroup", result.ResponseResult);
                        dlg.Hide();
                        dialogs.Alert("已经成功创建了组！", "信息", "确定");
                        await Navigation.PopAsync();
                    }
                    else
                    {
                        dlg.Hide();
                        dialogs.Alert("保存到服务器时出现了问题！", "信息", "确定");
                    }
                });
            }
        }

        private async Task SelectOrganizerAsync(ManagerInOrganization organization)
        {
            await Task.Delay(10);
            // The three fields are copied together, so the Lb and KeyCode sent on save always
            // match the displayed title.
            OrganizationLb = organization.Lb;
            OrganizationKeyCode = organization.KeyCode;
            OrganizationTitle = organization.Title;
        }

        public async Task LoadOrganizationAsync()
        {
            // Clearing first stops a refresh from duplicating entries. If the response is null,
            // the list stays empty and OrganizationCommand does nothing.
            OrganizationItems.Clear();
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
            var result = await WebApi.GetAsync<List<ManagerInOrganization>>(ShareData.AuthHelper.ResourceServer, "ChatGroup/GetManagerInOrganization");
            if (result.ResponseResult != null)
            {
                foreach (var item in result.ResponseResult)
                {
                    // Only Lb, KeyCode and Title are copied into new objects; any other fields of
                    // the response are dropped.
                    OrganizationItems.Add(new ManagerInOrganization
                    {
                        Lb = item.Lb,
                        KeyCode = item.KeyCode,
                        Title = item.Title
                    });
                }
            }
        }
    }
}
