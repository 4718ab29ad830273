/*
 * Drives a form for composing a data-gathering notice to a group: the user sets a title, picks all
 * members or chosen members, adds gathering items and their options, and can ask for an SMS
 * reminder. Radio lists and commands bound by the view change the view-model state, and the member
 * page edits MemberList. SaveCommand runs a fixed series of checks, asks for confirmation and
 * serializes everything into one JSON body for Inform/AddGatherData. After the server accepts, it
 * may post an SMS request and then pops the page. MemberList always starts with a placeholder
 * entry whose UserId is 0; the member and save logic rely on that entry.
 */
namespace ZenreVia.ViewModels
{
    using Acr.UserDialogs;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using ZenreVia.Helpers;
    using ZenreVia.Models;
    using ZenreVia.Pages;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using XamControls2.ApiHelpers;

    /// <summary>
    /// Keeps the form state in observable collections and flags so bindings refresh when
    /// SetProperty replaces a value or when a collection is edited in place.
    /// </summary>
    public class TeachingCircleInformAddGatherDataViewModel : BaseViewModel
    {
        /// <summary>
        /// Group identity passed in at construction; both values go into the posted payload, and
        /// the name is also the page title.
        /// </summary>
        private long _groupId;
        private string _groupName;

        /// <summary>
        /// Declared here but not read or assigned anywhere in this class.
        /// </summary>
        private CancellationTokenSource _cts;

        /// <summary>
        /// Shared dialog service used for alerts, action sheets, confirmation and the loading
        /// overlay.
        /// </summary>
        private IUserDialogs _dialogs = UserDialogs.Instance;

        private ObservableCollection<GatherData> _gatherDataList = new ObservableCollection<GatherData>();
        private ObservableCollection<RadioItem> _sendUserLb = new ObservableCollection<RadioItem>();
        private ObservableCollection<RadioItem> _smsLb = new ObservableCollection<RadioItem>();
        private ObservableCollection<Models.Inform.MemberVm> _memberList = new ObservableCollection<Models.Inform.MemberVm>();

        private bool _hasMembers;
        private bool _isSaveButton;

        private bool _isAllowSms;
        private bool _isSms;

        private string _headTitle;

        /// <summary>
        /// Builds both two-choice radio lists with ID 0 preselected, so the form starts as "send to
        /// all" with no SMS. SMS is offered only when Utility.IsInRole reports the SmsManager role
        /// and groupId is not 0.
        /// </summary>
        public TeachingCircleInformAddGatherDataViewModel(long groupId, string groupName)
        {
            _groupId = groupId;
            _groupName = groupName;
            this.Title = groupName;

            // SelectSendUserCommand treats ID 1 as "chosen members"; any other ID means the whole
            // group.
            this._sendUserLb.Add(new RadioItem()
            {
                ID = 0,
                Name = "全体",
                Selected = true,
            });
            this._sendUserLb.Add(new RadioItem()
            {
                ID = 1,
                Name = "部分人员",
                Selected = false,
            });
            // SelectSmsLbCommand turns IsSms on only for ID 1.
            this._smsLb.Add(new RadioItem()
            {
                ID = 0,
                Name = "否",
                Selected = true,
            });
            this._smsLb.Add(new RadioItem()
            {
                ID = 1,
                Name = "是",
                Selected = false,
            });

            IsAllowSms = false;

            HasMembers = false;
            IsSms = false;
            if (Utility.IsInRole("SmsManager") && groupId != 0)
            {
                IsAllowSms = true;
            }
            // Puts the placeholder entry into MemberList so the view always has an add button,
            // even before any member is chosen.
            this.MemberListClear();
        }

        public ObservableCollection<GatherData> GatherDataList
        {
            get
            {
                return this._gatherDataList;
            }
            set
            {
                this.SetProperty(ref _gatherDataList, value);
            }
        }
        public ObservableCollection<RadioItem> SendUserLb
        {
            get
            {
                return this._sendUserLb;
            }
            set
            {
                this.SetProperty(ref _sendUserLb, value);
            }
        }
        public ObservableCollection<RadioItem> SmsLb
        {
            get
            {
                return this._smsLb;
            }
            set
            {
                this.SetProperty(ref _smsLb, value);
            }
        }
        public ObservableCollection<Models.Inform.MemberVm> MemberList
        {
            get
            {
                return this._memberList;
            }
            set
            {
                this.SetProperty(ref _memberList, value);
            }
        }

        /// <summary>
        /// True while "chosen members" is selected; SaveCommand then requires at least one real
        /// member.
        /// </summary>
        public bool HasMembers
        {
            get
            {
                return this._hasMembers;
            }
            set
            {
                this.SetProperty(ref _hasMembers, value);
            }
        }

        /// <summary>
        /// Set to true only when the server rejects the post.
        /// </summary>
        public bool IsSaveButton
        {
            get
            {
                return this._isSaveButton;
            }
            set
            {
                this.SetProperty(ref _isSaveButton, value);
            }
        }

        /// <summary>
        /// Controls whether the SMS choice is offered; it is set only in the constructor.
        /// </summary>
        public bool IsAllowSms
        {
            get
            {
                return _isAllowSms;
            }
            set
            {
                this.SetProperty(ref _isAllowSms, value);
            }
        }
        public bool IsSms
        {
            get
            {
                return _isSms;
            }
            set
            {
                this.SetProperty(ref _isSms, value);
            }
        }

        public string HeadTitle
        {
            get
            {
                return _headTitle;
            }
            set
            {
                this.SetProperty(ref _headTitle, value);
            }
        }

        /// <summary>
        /// After the base load, returns early when there is an error, no login, the view model is
        /// busy, or IsInline is false. It also returns early for a plain load. It clears IsBusy
        /// only on a refresh that passes those checks.
        /// </summary>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);
            if (IsError || !IsLogin || IsBusy || !IsInline)
            {
                return;
            }
            if (!isrefresh) { return; }
            IsBusy = false;
        }

        #region Commands
        /// <summary>
        /// Each get returns a new Command instance.
        /// </summary>
        public ICommand SelectSendUserCommand
        {
            get
            {
                return new Command<RadioItem>((RadioItem item) =>
                {
                    if (item == null) { return; }

                    // Changing the audience always resets the member list to the lone placeholder,
                    // so members picked earlier are dropped even when "chosen members" is picked
                    // again.
                    HasMembers = (item.ID == 1);

                    this.MemberListClear();
                });
            }
        }

        public ICommand SelectSmsLbCommand
        {
            get
            {
                return new Command<RadioItem>((RadioItem item) =>
                {
                    if (item == null) { return; }

                    IsSms = (item.ID == 1);
                });
            }
        }

        /// <summary>
        /// One command serves both the placeholder and real entries, and UserId decides the role: 0
        /// is the add button and any other value is a chosen member.
        /// </summary>
        public ICommand AddRemoveMemberCommand
        {
            get
            {
                return new Command<Models.Inform.MemberVm>((Models.Inform.MemberVm memberVm) =>
                {
                    if (memberVm == null) { return; }
                    if (memberVm.UserId != 0)
                    {
                        this.MemberList.Remove(memberVm);
                    }
                    else
                    {
                        // Passes the same MemberList instance to the member page rather than a
                        // copy.
                        var page = new TeachingCircleInformAddMemberPage(GroupInType.None, "", this.Title, _groupId, "", this.MemberList);
                        Shell.Current.Navigation.PushAsync(page);
                    }
                });
            }
        }

        /// <summary>
        /// Offers one action-sheet entry per entry in ShareData.GatherDataTypes. Each foreach
        /// iteration has its own item variable, so each entry's callback adds an item with its own
        /// Lb.
        /// </summary>
        public ICommand AddCommand
        {
            get
            {
                return new Command(() =>
                {
                    var actionConfig = new ActionSheetConfig()
                        .SetTitle("请选择项目类型")
                        .SetMessage("")
                        .SetUseBottomSheet(false);

                    foreach (var item in ShareData.GatherDataTypes)
                    {
                        actionConfig.Add(item.Name, () => this.AddGatherData(item.Lb));
                        actionConfig.SetCancel("取消", () => { });
                    }

                    _dialogs.ActionSheet(actionConfig);
                });
            }
        }

        /// <summary>
        /// Re-types an existing item through the same action sheet. Choosing a type whose Lb is 0
        /// or 2 also empties its option list, while other types keep their options.
        /// </summary>
        public ICommand ChangeLbCommand
        {
            get
            {
                return new Command<GatherData>((GatherData gatherData) =>
                {
                    if(gatherData == null) { return; }

                    var actionConfig = new ActionSheetConfig()
                        .SetTitle("请选择项目类型")
                        .SetMessage("")
                        .SetUseBottomSheet(false);

                    foreach (var item in ShareData.GatherDataTypes)
                    {
                        actionConfig.Add(item.Name, () =>
                        {
                            gatherData.Lb = item.Lb;
                            if (item.Lb == 0 || item.Lb == 2)
                            {
                                gatherData.DataItems.Clear();
                            }
                        });
                        actionConfig.SetCancel("取消", () => { });
                    }

                    _dialogs.ActionSheet(actionConfig);
                });
            }
        }

        /// <summary>
        /// The limit is checked before adding: with 10 options the add still goes through, and with
        /// 11 the alert is shown.
        /// </summary>
        public ICommand AddItemCommand
        {
            get
            {
                return new Command<GatherData>((GatherData item) =>
                {
                    if (item.DataItems.Count > 10)
                    {
                        _dialogs.Alert($"信息采集项选项不能超过 {10} 个！", "信息", "确定");
                        return;
                    }
                    // Each option gets a GUID string with the hyphens removed (32 hex characters).
                    // RemoveItemCommand later matches options by this Id.
                    item.DataItems.Add(new GatherDataItem() { Id = System.Guid.NewGuid().ToString().Replace("-", "") });
                });
            }
        }
        /// <summary>
        /// Finds the first item whose options contain an entry with the same Id, removes the passed
        /// object from that item only, and stops searching.
        /// </summary>
        public ICommand RemoveItemCommand
        {
            get
            {
                return new Command<GatherDataItem>((GatherDataItem dataItem) =>
                {
                    foreach (var item in GatherDataList)
                    {
                        if (item.DataItems.FirstOrDefault(m => m.Id == dataItem.Id) != null)
                        {
                            item.DataItems.Remove(dataItem);
                            break;
                        }
                    }
                });
            }
        }
        public ICommand RemoveCommand
        {
            get
            {
                return new Command<GatherData>((GatherData item) =>
                {
                    GatherDataList.Remove(item);
                });
            }
        }

        /// <summary>
        /// Checks run in this order and each failure shows one alert and stops: title, chosen
        /// members, at least one item, duplicate option names, SMS quota, item names, option text,
        /// and options on the types that need them. Only then does it ask for confirmation and
        /// post.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (string.IsNullOrEmpty(this.HeadTitle))
                    {
                        this._dialogs.Alert("你还没有填写标题内容！", "信息", "确定");
                        return;
                    }
                    // A count of 1 means only the placeholder is present, so "chosen members" was
                    // picked but nobody was added.
                    if(HasMembers && MemberList.Count == 1)
                    {
                        this._dialogs.Alert("你选择了发给部分人员，但还没有指定！", "信息", "确定");
                        return;
                    }
                    if(GatherDataList.Count == 0)
                    {
                        this._dialogs.Alert("你还没有设置填写项目！", "信息", "确定");
                        return;
                    }

                    // Counts every option whose name matches this one within the same item. For
                    // options named "A", "B", "A", the first "A" gives a count of 2, and the alert
                    // names that item.
                    foreach (var item in GatherDataList.Where(m => m.DataItems.Count > 0))
                    {
                        foreach (var dataItem in item.DataItems)
                        {
                            if (item.DataItems.Count(m => m.Name == dataItem.Name) > 1)
                            {
                                this._dialogs.Alert($"{item.Name} 有选项相同，请核查！", "信息", "确定");
                                return;
                            }
                        }
                    }

                    // The quota lookup runs against the auth server before the user is asked to
                    // confirm. A result of 0 or less blocks the save.
                    if (this.IsSms)
                    {
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.AuthServer);
                        var allowResponse = await WebApi.GetAsync<int>(ShareData.AuthHelper.AuthServer, "User/SmsInformAllowCount");
                        if(allowResponse.ResponseResult <= 0)
                        {
                            this._dialogs.Alert("你选择了短信提醒，但你本月允许发送短信的数量已经不足！", "信息", "确定");
                            return;
                        }
                    }

                    var noName = false;
                    var noContentItem = false;

                    // Item names are checked before option text: when both are missing, only the
                    // item-name alert is shown.
                    foreach (var item in this.GatherDataList)
                    {
                        if (string.IsNullOrEmpty(item.Name))
                        {
                            noName = true;
                            break;
                        }
                        foreach (var dataItem in item.DataItems)
                        {
                            if (string.IsNullOrEmpty(dataItem.Name))
                            {
                                noContentItem = true;
                                break;
                            }
                        }
                    }
                    if (noName)
                    {
                        this._dialogs.Alert("你还有项目名称没有填写！", "信息", "确定");
                        return;
                    }
                    if (noContentItem)
                    {
                        this._dialogs.Alert("你还有选项内容没有填写！", "信息", "确定");
                        return;
                    }

                    // Items with Lb 1 or 3 must have at least one option. The first such item with
                    // none fails the save.
                    var noItems = false;
                    foreach (var item in this.GatherDataList)
                    {
                        if(item.Lb == 1 || item.Lb == 3)
                        {
                            if(item.DataItems.Count == 0)
                            {
                                noItems = true;
                                break;
                            }
                        }
                    }
                    if (noItems)
                    {
                        this._dialogs.Alert("选项项目必须要有选项，你可能还没有添加！", "信息", "确定");
                        return;
                    }

                    // Answering "no" returns before any loading overlay is shown or any request is
                    // sent.
                    if (!await this._dialogs.ConfirmAsync("发布信息将不能撤消，现在开始发布吗？", "问题", "是", "否"))
                    {
                        return;
                    }

                    var loadingDlg = _dialogs.Loading("发送...");
                    loadingDlg.Show();

                    var gatherDataPush = new GatherDataPush();
                    gatherDataPush.SendUserId = Settings.UserId;
                    gatherDataPush.GroupId = this._groupId;
                    gatherDataPush.GroupName = this._groupName;
                    gatherDataPush.HeadTitle = this.HeadTitle;

                    // Members stays an empty list unless real members were added, so a count above
                    // 1 means at least one entry besides the placeholder. Entries with UserId 0 or
                    // less are skipped, which keeps the placeholder out of the payload.
                    gatherDataPush.Members = new List<Models.Inform.InformToMember>();
                    if (this.MemberList.Count > 1)
                    {
                        foreach (var item in this.MemberList)
                        {
                            if (item.UserId > 0)
                            {
                                gatherDataPush.Members.Add(new Models.Inform.InformToMember()
                                {
                                    UserId = item.UserId,
                                    UserXm = item.Title,
                                });
                            }
                        }
                    }

                    // Copies the item references into a new list; the items themselves are the
                    // same objects the form edits.
                    gatherDataPush.GatherDataList = new List<GatherData>();
                    foreach (var item in this.GatherDataList)
                    {
                        gatherDataPush.GatherDataList.Add(item);
                    }

                    // The action settings are serialized to a JSON string of their own and stored
                    // in ActionJson. The whole payload is then serialized again, so this value
                    // travels as a string field inside the outer JSON.
                    var action = new Models.Inform.InformAction()
                    {
                        AcceptText = "停止采集",
                        CancelText = "",
                        WaitText = "",
                    };
                    gatherDataPush.ActionJson = JsonConvert.SerializeObject(action);

                    var jsonString = JsonConvert.SerializeObject(gatherDataPush);

                    // Sets WebApi up for the resource server before posting, since the quota check
                    // may have set it up for the auth server.
                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                    var response = await WebApi.PostAsync<int>(ShareData.AuthHelper.ResourceServer, "Inform/AddGatherData", jsonString);
                    loadingDlg.Hide();
                    // The posted call returns an int. A value of 0 or less is treated as failure
                    // and the page stays open. A positive value is treated as the new notice's id
                    // and becomes InformId in the SMS request.
                    if (response.ResponseResult <= 0)
                    {
                        this.IsSaveButton = true;
                        this._dialogs.Alert("发送通知出现了错误！", "信息", "确定");
                    }
                    else
                    {
                        if (IsSms)
                        {
                            // Titles longer than 100 characters are cut to the first 99 plus
                            // "...". For example, a 150-character title is sent as 99 characters
                            // followed by "...", 102 characters in all.
                            var msg = new JiguangSmsSend()
                            {
                                InformId = response.ResponseResult,
                                GroupName = _groupName,
                                MessageText = HeadTitle.Length > 100 ? HeadTitle.Substring(0, 99) + "..." : HeadTitle,
                            };
                            string smsJson = Newtonsoft.Json.JsonConvert.SerializeObject(msg);
                            await WebApi.PostAsync<InformSmsSendResult>(ShareData.AuthHelper.AuthServer, "User/SendSmsInform", smsJson);
                        }
                        // The page pops after a successful post whether or not an SMS request was
                        // sent; the SMS call's result is not checked.
                        await Navigation.PopAsync();
                    }
                });
            }
        }
        #endregion

        /// <summary>
        /// Refuses the add only when the list already holds more than 30 items, so a 31st item can
        /// still be added. New items get a hyphen-free GUID as their Id and start with the chosen
        /// Lb.
        /// </summary>
        private void AddGatherData(int lb)
        {
            if (GatherDataList.Count > 30)
            {
                _dialogs.Alert($"信息采集项不能超过 {30} 个！", "信息", "确定");
                return;
            }
            GatherDataList.Add(new GatherData() { Id = System.Guid.NewGuid().ToString().Replace("-", ""), Lb = lb});
        }
        /// <summary>
        /// Empties MemberList and adds back the single placeholder, whose UserId of 0 is what
        /// AddRemoveMemberCommand and SaveCommand test for.
        /// </summary>
        private void MemberListClear()
        {
            MemberList.Clear();
            MemberList.Add(new Models.Inform.MemberVm()
            {
                UserId = 0,
                Title = "",
                IconUrl = "\uF055",
                IconWidth = 24,
            });
        }
    }
}
