/*
 * Builds and publishes a question notice for a group. The user enters a head title, chooses the
 * recipients (the whole group or chosen members), optionally asks for an SMS reminder, and picks
 * questions on another page. QuestionItems and MemberList are handed as live collections to the
 * question-selection and member-selection pages, which fill them in place. The selected question
 * is previewed in a web view. SaveCommand checks the input, checks the SMS quota on the auth
 * server when SMS is chosen, and asks for confirmation. It then posts a serialized QuestionPush to
 * the resource server, optionally posts an SMS request carrying the returned notice id, and pops
 * the page.
 */
using Acr.UserDialogs;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.Pages;
using Xamarin.Forms;
using XamControls2.ApiHelpers;
using Rg.Plugins.Popup.Extensions;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformAddQuestionViewModel : BaseViewModel
    {
        /// <summary>
        /// Sent as GroupId and passed to the member page; a value of zero also keeps the SMS option
        /// off.
        /// </summary>
        readonly long _groupId;
        readonly string _groupName;
        IUserDialogs _dialogs = UserDialogs.Instance;

        private CancellationTokenSource _cts;

        private ObservableCollection<Question> _questionItems = new ObservableCollection<Question>();

        private bool _hasMembers;
        private bool _isSaveButton;
        private bool _isAllowSms;
        private bool _isSms;

        public TeachingCircleInformAddQuestionViewModel(long groupId, string groupName)
        {
            _groupId = groupId;
            _groupName = groupName;
            Title = groupName;
            // ID 0 is the default choice; choosing ID 1 turns HasMembers on.
            SendUserLb.Add(new RadioItem{ ID=0, Name = "全体",Selected = true});
            SendUserLb.Add(new RadioItem{ ID=1, Name = "部分人员",Selected = false});

            // Choosing ID 1 here sets IsSms, which turns on the quota check and the SMS send in
            // SaveCommand.
            SmsLb.Add(new RadioItem { ID = 0, Name = "否", Selected = true });
            SmsLb.Add(new RadioItem { ID = 1, Name = "是", Selected = false });

            IsAllowSms = false;
            HasMembers = false;
            IsSms = false;

            // SMS is offered only to users in the SmsManager role and only for a nonzero group id.
            if (Utility.IsInRole("SmsManager") && groupId!=0)
            {
                IsAllowSms = true;
            }
                
            // Seeds MemberList with the add placeholder, so it always has at least one entry.
            MemberListClear();
            QuestionItems.CollectionChanged += QuestionItems_CollectionChanged;
        }

        /// <summary>
        /// Any add or remove in QuestionItems clears IsSelected on every question, so no highlight
        /// survives a change to the list.
        /// </summary>
        private void QuestionItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (var itemModel in QuestionItems)
            {
                itemModel.IsSelected = false;
            }
        }

        public ObservableCollection<Question> QuestionItems
        {
            get { return _questionItems; }
            set { SetProperty(ref _questionItems, value); }
        }
        private ObservableCollection<RadioItem> _sendUserLb = new ObservableCollection<RadioItem>();
        public ObservableCollection<RadioItem> SendUserLb
        {
            get { return _sendUserLb; }
            set { SetProperty(ref _sendUserLb, value); }
        }

        private ObservableCollection<RadioItem> _smsLb = new ObservableCollection<RadioItem>();
        public ObservableCollection<RadioItem> SmsLb
        {
            get { return _smsLb; }
            set { SetProperty(ref _smsLb, value); }
        }

        private ObservableCollection<MemberVm> _memberList = new ObservableCollection<MemberVm>();
        public ObservableCollection<MemberVm> MemberList
        {
            get { return _memberList; }
            set { SetProperty(ref _memberList, value); }
        }

        /// <summary>
        /// When true, SaveCommand requires at least one real member besides the placeholder.
        /// </summary>
        public bool HasMembers
        {
            get { return _hasMembers; }
            set { SetProperty(ref _hasMembers, value); }
        }

        /// <summary>
        /// Set to true after a failed publish.
        /// </summary>
        public bool IsSaveButton
        {
            get { return _isSaveButton; }
            set { SetProperty(ref _isSaveButton, value); }
        }

        public bool IsAllowSms
        {
            get { return _isAllowSms; }
            set { SetProperty(ref _isAllowSms, value); }
        }

        public bool IsSms
        {
            get { return _isSms; }
            set { SetProperty(ref _isSms, value); }
        }

        private string _headTitle;

        public string HeadTitle
        {
            get { return _headTitle; }
            set { SetProperty(ref _headTitle, value); }
        }

        private string _questionUrl;

        public string QuestionUrl
        {
            get => _questionUrl;
            set => SetProperty(ref _questionUrl, value);
        }
        private bool _webViewVisible;

        public bool WebViewVisible
        {
            get => _webViewVisible;
            set => SetProperty(ref _webViewVisible, value);
        }
        /// <summary>
        /// Loads no data. A call that is not a refresh returns early, and a refresh only resets
        /// IsBusy.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            await base.ExecuteLoadData(isrefresh);

            if (IsError || !App.DataModel.IsLogined || IsBusy || !IsInline)
                return;
            if (!isrefresh)
                return;

            IsBusy = false;
        }

        public ICommand SelectSendUserCommand
        {
            get
            {
                return new Command<RadioItem>((item) =>
                {
                    if (item == null)
                    {
                        return;
                    }
                    // Switching the recipient choice, either way, resets MemberList to just the
                    // placeholder and drops any chosen members.
                    HasMembers = item.ID == 1;
                    MemberListClear();
                });
            }
        }

        public ICommand SelectSmsLbCommand
        {
            get
            {
                return new Command<RadioItem>((item) =>
                {
                    if (item == null)
                    {
                        return;
                    }
                    IsSms = item.ID == 1;
                });
            }
        }

        public ICommand UserInfoCommand
        {
            get
            {
                return new Command<int>(async (userId) =>
                {
                    await Navigation.PushPopupAsync(new PopupUserInfoPage(userId));
                });
            }
        }

        public ICommand AddRemoveMemberCommand
        {
            get
            {
                return new Command<MemberVm>((memberVm) =>
                {
                    if (memberVm == null)
                    {
                        return;
                    }

                    // A nonzero UserId marks a real member, and tapping it removes that member.
                    // The UserId 0 placeholder opens the member page with MemberList, so picked
                    // members land in this same collection.
                    if (memberVm.UserId != 0)
                    {
                        MemberList.Remove(memberVm);
                        return;
                    }
                    TeachingCircleInformAddMemberPage page = new TeachingCircleInformAddMemberPage(GroupInType.None,"",Title,_groupId,"", MemberList);
                    Navigation.PushAsync(page);
                });
            }
        }
        public ICommand AddQuestionCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // QuestionItems is passed in as it stands, so the questions picked there are
                    // added here and fire CollectionChanged.
                    await Navigation.PushAsync(new ResourceQuestionsSelPage(QuestionItems));
                });
            }
        }
        /// <summary>
        /// Marks every question whose Qid matches the tapped one as selected, clears the rest, and
        /// points the preview at the match.
        /// </summary>
        public ICommand QuestionCommand
        {
            get
            {
                return new Command<Question>((qItem) =>
                {
                    try
                    {
                        if (qItem == null) return;
                        foreach (var item in QuestionItems)
                        {
                            if (item.Qid == qItem.Qid)
                            {
                                item.IsSelected = true;
                                QuestionUrl = $"{App.DataModel.AuthHelper.ResourceServer}/Home/QuestionPreView?quGrid=&qid={item.Qid}&lb=0";
                                WebViewVisible = true;
                            }
                            else
                            {
                                item.IsSelected = false;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                });
            }
        }

        /// <summary>
        /// Removes the selected question and renumbers the titles. It then selects the question
        /// that moved into the freed slot, or the first one if the last was removed. With 4
        /// questions, deleting index 1 selects the one formerly at index 2; deleting index 3 leaves
        /// 3 items, so index 0 is selected.
        /// </summary>
        public ICommand DeleteQuestionCommand
        {
            get
            {
                return new Command(() =>
                {
                    try
                    {
                        // The preview is hidden first and stays hidden if nothing was selected or
                        // the list is now empty.
                        WebViewVisible = false;
                        var removeItem = QuestionItems.FirstOrDefault(e => e.IsSelected);
                        if (removeItem == null) return;
                        var index = QuestionItems.IndexOf(removeItem);
                        // Remove fires CollectionChanged, which clears all selection, so the new
                        // selection has to be set after this line.
                        QuestionItems.Remove(removeItem);
                        var newIndex = 1;
                        foreach (var item in QuestionItems)
                        {
                            // Titles are rewritten as 1-based positions: 1, 2, 3 and so on.
                            item.Title = newIndex.ToString();
                            newIndex++;
                        }

                        Question first = null;
                        if (index < QuestionItems.Count)
                        {
                            first = QuestionItems[index];
                        }
                        else
                        {
                            if (QuestionItems.Count > 0)
                            {
                                first = QuestionItems[0];
                            }
                        }

                        if (first != null)
                        {
                            first.IsSelected = true;
                            QuestionUrl = $"{App.DataModel.AuthHelper.ResourceServer}/Home/QuestionPreView?quGrid=&qid={first.Qid}&lb=0";
                            WebViewVisible = true;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                });
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (string.IsNullOrEmpty(HeadTitle))
                    {
                        _dialogs.Alert("你还没有填写标题内容！", "信息", "确定");
                        return;
                    }

                    // A Count of 1 means only the placeholder is left, so no real member has been
                    // chosen.
                    if (HasMembers && MemberList.Count == 1)
                    {
                        _dialogs.Alert("你选择了发给部分人员，但还没有指定！", "信息", "确定");
                        return;
                    }

                    if (QuestionItems.Count == 0)
                    {
                        _dialogs.Alert("没有任何习题！", "信息", "确定");
                        return;
                    }

                    if (IsSms)
                    {
                        // Checks the SMS quota on the auth server; a count of zero or less stops
                        // the publish before the confirmation is shown.
                        WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.AuthServer);
                        ApiResponse<int> allowCountResponse =
                            await WebApi.GetAsync<int>(App.DataModel.AuthHelper.AuthServer, "User/SmsInformAllowCount");
                        if (allowCountResponse.ResponseResult <=0)
                        {
                            _dialogs.Alert("你选择了短信提醒，但你本月允许发送短信的数量已经不足！", "信息", "确定");
                            return;
                        }
                    }

                    var isConfirmed = await _dialogs.ConfirmAsync("发布信息将不能撤消，现在开始发布吗？", "问题", "是", "否");
                    if (!isConfirmed) return;

                    IProgressDialog loadingDlg = _dialogs.Loading("发送...");
                    loadingDlg.Show();

                    QuestionPush questionPush = new QuestionPush();
                    questionPush.SendUserId = Settings.UserId;
                    questionPush.GroupId = _groupId;

                    questionPush.GroupName = _groupName;
                    questionPush.HeadTitle = HeadTitle;
                    questionPush.Members = new List<InformToMember>();

                    // Only entries with a positive UserId are sent, which leaves out the
                    // placeholder. A send to the whole group has only the placeholder in
                    // MemberList, so Members goes out empty.
                    if (MemberList.Count > 1)
                    {
                        foreach (var tm in MemberList)
                        {
                            if (tm.UserId > 0)
                            {
                                questionPush.Members.Add(new InformToMember{ UserId=tm.UserId,UserXm = tm.Title});
                            }

                        }
                    }
                    // Only Qid and Answer are copied from each selected question into the payload.
                    questionPush.Questions = new List<Question>();
                    if (QuestionItems.Count > 0)
                    {
                        foreach (var item in QuestionItems)
                        {
                            questionPush.Questions.Add(new Question
                            {
                                Qid = item.Qid,
                                Answer = item.Answer
                            });
                        }
                    }

                    var jsonString = JsonConvert.SerializeObject(questionPush);

                    // WebApi is set up again for the resource server, because the quota check may
                    // have pointed it at the auth server.
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    ApiResponse<int> response =
                        await WebApi.PostAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Inform/AddQuestion", jsonString);

                    loadingDlg.Hide();

                    // A positive result is the new notice id, which the SMS request uses. Zero or
                    // less shows an error, sets IsSaveButton, and keeps the page open.
                    if (response.ResponseResult <= 0)
                    {
                        _dialogs.Alert("发送通知出现了错误！", "信息", "确定");
                        IsSaveButton = true;
                        return;
                    }

                    if (IsSms)
                    {
                        JiguangSmsSend jiguangSmsSend = new JiguangSmsSend();
                        jiguangSmsSend.InformId = response.ResponseResult;
                        jiguangSmsSend.GroupName = _groupName;
                        // Titles longer than 100 characters are cut to 99 plus "...": 150
                        // characters become 102. Titles of 100 or fewer are sent unchanged.
                        jiguangSmsSend.MessageText = HeadTitle.Length > 100
                            ? HeadTitle.Substring(0, 99) + "..."
                            : HeadTitle;
                        var jsonSmsSendntent = JsonConvert.SerializeObject(jiguangSmsSend);
                        // The SMS response is not checked; the page closes either way.
                        await WebApi.PostAsync<InformSmsSendResult>(App.DataModel.AuthHelper.AuthServer, "User/SendSmsInform",
                             jsonSmsSendntent);
                    }

                    await Navigation.PopAsync();
                });
            }
        }

        /// <summary>
        /// Resets MemberList to a single placeholder with UserId 0, which AddRemoveMemberCommand
        /// treats as the add button and SaveCommand skips.
        /// </summary>
        private void MemberListClear()
        {
            MemberList.Clear();
            MemberList.Add(new MemberVm{ UserId=0, Title = "", IconUrl = "\uF055", IconWidth = 24 });
        }
    }
}
