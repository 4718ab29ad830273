/*
 * Builds a forwarded copy of a notice for one group and posts it to the server. The constructor
 * fills the editable title from the notice and seeds the member list with an add placeholder.
 * Choosing a send option through SendUserLbSelectedAsync resets that list. RemoveMemberCommand
 * either opens the picker, which is handed MemberList itself, or drops a picked member.
 * SaveCommand checks the title and the picks, packs recipients, content and action as JSON strings
 * inside an Inform, posts it and leaves the page when the post succeeds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using Acr.UserDialogs;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.Pages;
using XamControls.Helpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// Forwards a notice to one of the user's groups: the same kind, linked task and files, under
    /// the title the user may edit, to the whole group or to members picked from it.
    /// </summary>
    public class TeachingCircleInformAddToViewModel : BaseViewModel
    {
        /// <summary>
        /// The target group. SaveCommand does nothing while it is null, and its id and name go into
        /// both the recipient data and the notice.
        /// </summary>
        private readonly View_Chat_UserInGroup group;

        public TeachingCircleInformAddToViewModel(InformVm informVm, View_Chat_UserInGroup vg)
        {
            InformVm = informVm;
            group = vg;
            Title = vg?.GroupName;
            HeadTitle = informVm?.Title;

            // These IDs are what SendUserLbSelectedAsync tests: only ID 1 turns on picking
            // members.
            SendUserLb.Add(new RadioItem() { ID = 0, Name = "全体" });
            SendUserLb.Add(new RadioItem() { ID = 1, Name = "部分人员" });

            HasMembers = false;
            MemberListClear();
        }

        public InformVm InformVm { get; }

        private string _headTitle;
        public string HeadTitle
        {
            get { return _headTitle; }
            set { SetProperty(ref _headTitle, value); }
        }

        public ObservableCollection<RadioItem> SendUserLb { get; } = new ObservableCollection<RadioItem>();

        public ObservableCollection<MemberVm> MemberList { get; } = new ObservableCollection<MemberVm>();

        private bool _hasMembers;
        public bool HasMembers
        {
            get { return _hasMembers; }
            set { SetProperty(ref _hasMembers, value); }
        }

        private ICommand _saveCommand;
        public ICommand SaveCommand => _saveCommand ?? (_saveCommand = new Command(async () =>
        {
            if (InformVm == null || group == null)
                return;
            if (String.IsNullOrEmpty(HeadTitle))
            {
                await ContentPage.DisplayAlert("信息", "你还没有填写标题内容！", "确定");
                return;
            }
            // Index 0 is the add placeholder, so a count of 1 means nobody has been picked.
            if (HasMembers && MemberList.Count == 1)
            {
                await ContentPage.DisplayAlert("信息", "你选择了发给部分人员，但还没有指定！", "确定");
                return;
            }

            // Members skips the placeholder (UserId 0). With the whole group chosen, the list
            // holds only the placeholder and Members is sent empty. With two picked members the
            // list holds three entries and two are sent.
            var informTo = new InformTo
            {
                ToGroupType = InformToGroupType.ChatGroup,
                ChatGroupId = group.GroupId,
                GroupName = group.GroupName,
                GroupKey = "",
                Members = MemberList.Where(m => m.UserId > 0).Select(m => new InformToMember { UserId = m.UserId, UserXm = m.Title }).ToList()
            };
            var informContent = new InformContent { ContentText = HeadTitle };
            // Attachments are copied field by field into new AttachmentFile objects rather than
            // passed on as the notice's own file items.
            if (InformVm.HasFile)
            {
                informContent.Files = InformVm.Files.Select(f => new AttachmentFile
                {
                    FileType = f.FileType, FileUrl = f.FileUrl, FileName = f.FileName, Length = f.Length, Icon = f.Icon, PreviewIcon = f.PreviewIcon
                }).ToList();
            }
            // Kind, linked id and action are taken over from the original notice, so the copy
            // carries the same action; a notice without an action gets an empty ActionJson string.
            var inform = new Inform
            {
                SendUserId = Settings.UserId,
                CreateDate = DateTime.UtcNow,
                InformLb = InformVm.InformLb,
                OtherId = InformVm.OtherId,
                GroupId = group.GroupId,
                ActionJson = InformVm.Action == null ? "" : JsonConvert.SerializeObject(InformVm.Action),
                InformContentJson = JsonConvert.SerializeObject(informContent),
                InformToJson = JsonConvert.SerializeObject(informTo)
            };

            var loadingDlg = UserDialogs.Instance.Loading("发送中...", null, null, true, MaskType.None);
            loadingDlg.Show();
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            var addResult = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Inform/Add", JsonConvert.SerializeObject(inform));
            loadingDlg.Hide();
            // The server answers with an int. Zero or less is taken as failure, and the page stays
            // open so the user can send again.
            if (addResult.ResponseResult <= 0)
            {
                await ContentPage.DisplayAlert("", "转发通知出现了错误！", "确定");
                return;
            }
            await ContentPage.Navigation.PopAsync();
        }));

        private ICommand _removeMemberCommand;
        /// <summary>
        /// The placeholder (UserId 0) opens the member picker for the group; another id is removed.
        /// </summary>
        public ICommand RemoveMemberCommand => _removeMemberCommand ?? (_removeMemberCommand = new Command<int>(async (userId) =>
        {
            if (userId != 0)
            {
                var member = MemberList.FirstOrDefault(m => m.UserId == userId);
                if (member != null)
                    MemberList.Remove(member);
                return;
            }
            // The picker gets MemberList itself, so members it adds show up here without being
            // copied back.
            await ContentPage.Navigation.PushAsync(new TeachingCircleInformAddMemberPage(GroupInType.None, "", Title, group.GroupId, "", MemberList));
        }));

        private ICommand _userInfoCommand;
        public ICommand UserInfoCommand => _userInfoCommand ?? (_userInfoCommand = new Command<int>(async (userId) =>
        {
            await ContentPage.Navigation.PushPopupAsync(new PopupUserInfoPage(userId));
        }));

        public void MemberListClear()
        {
            MemberList.Clear();
            // The placeholder sits at index 0 with UserId 0. The Count == 1 check in SaveCommand
            // and the UserId 0 branch of RemoveMemberCommand both rely on it.
            MemberList.Add(new MemberVm() { UserId = 0, Title = "", IconUrl = "CircleAdd1.png", IconWidth = 48 });
        }

        public Task SendUserLbSelectedAsync(RadioItem radioItem)
        {
            // Switching between everyone and some people resets the picked members.
            MemberListClear();
            HasMembers = radioItem != null && radioItem.ID == 1;
            return Task.CompletedTask;
        }
    }
}
