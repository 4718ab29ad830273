/*
 * Loads one record's questions into five bindable lists and runs the page's commands against the
 * /feiji endpoints through NetHelper. The id given to the constructor keys every request, and a
 * load starts as soon as the view model is built. ExecuteLoadDataAsync is the shared refresh path,
 * and IsBusy guards it, so overlapping calls return at once. The send, invite, expert and merge
 * commands post to the server and, on success, start a fresh load without awaiting it. The invite
 * and expert commands first push a selection page and wait for the chosen user.
 */
using Plugin.Settings.Abstractions;
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Windows.Input;
using System.Net.Http;
using Newtonsoft.Json;
using ZenreVia.Models.JsonResult;
using ZenreVia.Services;
using ZenreVia.Models;
using System.Diagnostics;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformAddQuestionResultViewModel : ViewModelBase
    {
        /// <summary>
        /// Label for the current filter; it starts at the value that ExecuteChangeCyFilterCommand
        /// treats as the unfiltered state, which matches MyFilter being false.
        /// </summary>
        private String _cyFilter = "全部";

        public Page ContentPage { get; set; }
        /// <summary>
        /// Assigned by the owning page after construction; the add, close, invite and expert
        /// commands navigate through it, so it must be set before they run.
        /// </summary>
        public INavigation Navigation { get; set; }

        #region Fields
        /// <summary>
        /// Record key sent in every request: as pkId for the list queries, and as id or questionId
        /// for the posting commands.
        /// </summary>
        public long id;

        /// <summary>
        /// Filled from QuestionList, the query without a status parameter; each load replaces it
        /// wholesale, and the setter's OnPropertyChanged makes bindings pick up the new collection.
        /// </summary>
        ObservableCollection<TeachingCircleQuestion> ccTorsavio_feiji_question = null;
        public ObservableCollection<TeachingCircleQuestion> MainTorsavio_feiji_question
        {
            get { return ccTorsavio_feiji_question; }
            set
            {
                ccTorsavio_feiji_question = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Same as the main list but filled from QuestionList2 with status=0; the 1, 2 and 3
        /// collections below follow the same pattern with their own status value.
        /// </summary>
        ObservableCollection<TeachingCircleQuestion> ccTorsavio_feiji_question0 = null;
        public ObservableCollection<TeachingCircleQuestion> MainTorsavio_feiji_question0
        {
            get { return ccTorsavio_feiji_question0; }
            set
            {
                ccTorsavio_feiji_question0 = value;
                OnPropertyChanged();
            }
        }

        ObservableCollection<TeachingCircleQuestion> ccTorsavio_feiji_question1 = null;
        public ObservableCollection<TeachingCircleQuestion> MainTorsavio_feiji_question1
        {
            get { return ccTorsavio_feiji_question1; }
            set
            {
                ccTorsavio_feiji_question1 = value;
                OnPropertyChanged();
            }
        }

        ObservableCollection<TeachingCircleQuestion> ccTorsavio_feiji_question2 = null;
        public ObservableCollection<TeachingCircleQuestion> MainTorsavio_feiji_question2
        {
            get { return ccTorsavio_feiji_question2; }
            set
            {
                ccTorsavio_feiji_question2 = value;
                OnPropertyChanged();
            }
        }

        ObservableCollection<TeachingCircleQuestion> ccTorsavio_feiji_question3 = null;
        public ObservableCollection<TeachingCircleQuestion> MainTorsavio_feiji_question3
        {
            get { return ccTorsavio_feiji_question3; }
            set
            {
                ccTorsavio_feiji_question3 = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// When true, each load appends &amp;userFilter=1 to all five list queries.
        /// </summary>
        private bool _myFilter = false;

        public bool MyFilter
        {
            get
            {
                return _myFilter;
            }
            set
            {
                _myFilter = value;
                OnPropertyChanged();
            }
        }



        public String CyFilter
        {
            get
            {
                return _cyFilter;
            }
            set
            {
                _cyFilter = value;
                OnPropertyChanged();
            }
        }
        #endregion



        #region Commands

        public ICommand CloseCommand { get; }
        public ICommand AddCommand { get; }
        public ICommand ChangeCyFilterCommand { get; }
        public ICommand MakeResultCommand { get; }

        public ICommand SendOpinionCommand { get; }
        public ICommand InviteCommand { get; }
        public ICommand ExpertCommand { get; }
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the commands, then starts a load without awaiting it, so the first fetch is
        /// already running when the page sets Navigation and ContentPage; the page's OnAppearing
        /// load returns early while that fetch still holds IsBusy.
        /// </summary>
        public TeachingCircleInformAddQuestionResultViewModel(long id)
        {
            Title = "根据记录";

            AddCommand = new Command(() => ExecuteAddCommand());
            CloseCommand = new Command(() => ExecuteCloseCommand());
            ChangeCyFilterCommand = new Command(() => ExecuteChangeCyFilterCommand());
            SendOpinionCommand = new Command(() => ExecuteSendOpinionCommand());
            InviteCommand = new Command(() => ExecuteInviteCommand());
            ExpertCommand = new Command(() => ExecuteExpertCommand());
            MakeResultCommand = new Command(() => ExecuteMakeResultCommand());
            this.id = id;

            // The refresh command passes true, so a refresh that returns an empty main list sets
            // NoMoreItems.
            LoadItemsCommand = new Command(async () => await ExecuteLoadDataAsync(true));
            var task = ExecuteLoadDataAsync(false);

            IsLoadMore = false;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Toggles between the two filter states and keeps CyFilter's label and MyFilter in step;
        /// it does not reload, so the lists change only on the next ExecuteLoadDataAsync.
        /// </summary>
        async Task ExecuteChangeCyFilterCommand()
        {
            if (CyFilter == "全部")
            {
                CyFilter = "我的";
                MyFilter = true;
            }
            else {
                CyFilter = "全部";
                MyFilter = false; 
            }
        }
        
        // 回复
        public async Task ExecuteSendOpinionCommand()
        {
            // DisplayPromptAsync returns null when cancelled; both that and an empty entry end the
            // command without posting.
            String s = await App.Current.MainPage.DisplayPromptAsync("回复", "请填写", "回复", "取消", keyboard: Keyboard.Text);
            if (s == null || s.Length == 0)
            {
                return;
            }
            var p = new { Content = s };
            var res = await NetHelper.Default.PostAsync("/feiji/QuestionOpinion?id=" + id.ToString(), p);
            // On success the lists are refreshed by a load that is started but not awaited; on
            // failure the server's message is shown.
            if (res.IsSuccess)
            {
                // 重新加载内容
                var task = ExecuteLoadDataAsync(false);
            }
            else {
                App.Current.MainPage.DisplayAlert("错误", res.Message, "取消");
            }
        }
        
        // 邀请
        public async Task ExecuteInviteCommand()
        {
            // Pushes the selection page and waits for the user picked there; a null result means
            // nothing was chosen, and no dialog opens.
            var users = await this.Navigation.PushAsync<TTPkp02Model>(new TeachingCircleInviteToAnswerSelectPage());
            if (users == null) {
                return;
            }
            // 弹出对话框
            TemplateInputView m = new TemplateInputView();
            m.Title = "邀请函";
            // Fields are keyed "1" for the e-mail addresses and "2" for the note; the OK delegate
            // reads them back by the same keys through GetContent.
            m.SetContent("另起一行，多个邮箱以分号“；”分隔开", "1");
            m.SetContent("请输入邀请人的备注信息...", "2");
            m.OnOkDelegate = async ()=> {
                
                var p = new
                {
                    Email = m.GetContent("1"),
                    Content = m.GetContent("2")
                };
                // An empty address field shows an error and returns without closing the dialog, so
                // the user can correct it and press OK again.
                if (p.Email.Length == 0)
                {
                    await App.Current.MainPage.DisplayAlert("错误", "邮箱未填写", "确定");
                    return;
                }
                    
                // id goes as questionId and the chosen user's PkId as pkId; the dialog closes only
                // after a successful post.
                var res = await NetHelper.Default.PostAsync("/feiji/QuestionInvite?questionId=" +id.ToString()  + "&pkId=" + users.PkId.ToString(), p);
                if (res.IsSuccess)
                {
                    m.Close();
                    await App.Current.MainPage.DisplayAlert("成功", "成功添加了" + res.ToString() + " 条邀请记录。", "确定");
                    // 重新加载内容
                    var task = ExecuteLoadDataAsync(false);
                }
                else
                {
                    await App.Current.MainPage.DisplayAlert("错误", res.Message, "取消");
                }
            };
            // The OK button runs OnOkDelegate through OnButtonOkCommandAsync; cancel just closes
            // the dialog without posting.
            m.SetBottomOkCancel("确认发送", "取消发送", () => {
                m.OnButtonOkCommandAsync();
            }, () => {
                m.Close();
            }, isWarning: true);

            m.Show();
            
        }
        
        // 专家
        public async Task ExecuteExpertCommand()
        {
            

            // Same flow as ExecuteInviteCommand, with three differences: the dialog has only the
            // note field "2", the body's Email is always empty so no address check is made, and
            // the request adds type=2.
            var users = await this.Navigation.PushAsync<TTPkp02Model>(new TeachingCircleInviteToAnswerSelectPage());
            if (users == null)
            {
                return;
            }
            // 弹出对话框
            TemplateInputView m = new TemplateInputView();
            m.Title = "专家";
            
            m.SetContent("请输入专家的备注信息...", "2");
            m.OnOkDelegate = async () => {

                var p = new
                {
                    Email = "",
                    Content = m.GetContent("2")
                };
                

                var res = await NetHelper.Default.PostAsync("/feiji/QuestionInvite?type=2&questionId=" + id.ToString() + "&pkId=" + users.PkId.ToString(), p);
                if (res.IsSuccess)
                {
                    m.Close();
                    await App.Current.MainPage.DisplayAlert("成功", "成功添加了" + res.ToString() + " 条邀请记录。", "确定");
                    // 重新加载内容
                    var task = ExecuteLoadDataAsync(false);
                }
                else
                {
                    await App.Current.MainPage.DisplayAlert("错误", res.Message, "取消");
                }
            };
            m.SetBottomOkCancel("确认发送", "取消发送", () => {
                m.OnButtonOkCommandAsync();
            }, () => {
                m.Close();
            }, isWarning: true);

            m.Show();
        }

        /// <summary>
        /// Opens the question add page for the same id; this page's OnAppearing reloads the lists
        /// when it comes back into view.
        /// </summary>
        async Task ExecuteAddCommand() {
            await this.Navigation.PushAsync(new TeachingCircleInformAddQuestionPage(id));
        }

        async Task ExecuteMakeResultCommand()
        {

            // Posts with no body; the server's message is shown on both success and failure, and
            // success starts an unawaited reload.
            var res = await NetHelper.Default.PostAsync("/feiji/QuestionMergeComma?id=" + id.ToString(), null);

            if (res.IsSuccess)
            {
                await App.Current.MainPage.DisplayAlert("成功", res.Message, "关闭");
                // 重新加载内容
                var task = ExecuteLoadDataAsync(false);
            }
            else
            {
                await App.Current.MainPage.DisplayAlert("错误", res.Message, "取消");
            }
        }

        

        

        async Task ExecuteCloseCommand() {
            
            await Navigation.PopAsync();
        }

        /// <summary>
        /// Shared refresh path for the constructor, the refresh command, the page's OnAppearing and
        /// every successful post. IsBusy makes it single-entry: a second call while one is running
        /// returns at once and is not queued.
        /// </summary>
        public async Task ExecuteLoadDataAsync(bool isFromLoadMore)
        {
            IsLoadMore = false;
            if (IsBusy)
                return;

            IsBusy = true;

            try
            {
                // filter is either empty or "&userFilter=1", appended after pkId in all five query
                // strings.
                String filter = "";
                if (MyFilter)
                {
                    filter = filter + "&userFilter=1";
                }
                // The five requests run one after another; each collection below is set on its
                // own, so one failed request leaves only its own list empty.
                var res = await NetHelper.Default.GetAsync<JsonResultStd<List<TeachingCircleQuestion>>>("/feiji/QuestionList?pkId=" + id.ToString() + filter);
                var res0 = await NetHelper.Default.GetAsync<JsonResultStd<List<TeachingCircleQuestion>>>("/feiji/QuestionList2?status=0&pkId=" + id.ToString() + filter);
                var res1 = await NetHelper.Default.GetAsync<JsonResultStd<List<TeachingCircleQuestion>>>("/feiji/QuestionList2?status=1&pkId=" + id.ToString() + filter);
                var res2 = await NetHelper.Default.GetAsync<JsonResultStd<List<TeachingCircleQuestion>>>("/feiji/QuestionList2?status=2&pkId=" + id.ToString() + filter);
                var res3 = await NetHelper.Default.GetAsync<JsonResultStd<List<TeachingCircleQuestion>>>("/feiji/QuestionList2?status=3&pkId=" + id.ToString() + filter);
                if (res.IsSuccess)
                {
                    // 分页
                    if (isFromLoadMore && res.Result.Count == 0)
                    {
                        // NoMoreItems becomes true only for a refresh (isFromLoadMore true) that
                        // returns zero rows; a constructor or OnAppearing load with zero rows
                        // leaves it false.
                        NoMoreItems = true;
                    }
                    else
                    {
                        NoMoreItems = false;
                    }
                    MainTorsavio_feiji_question = new ObservableCollection<TeachingCircleQuestion>(res.Result);
                }
                else
                {
                    // A failed response gives an empty collection instead of keeping the previous
                    // one.
                    MainTorsavio_feiji_question = new ObservableCollection<TeachingCircleQuestion>();
                }
                if (res0.IsSuccess)
                {
                    MainTorsavio_feiji_question0 = new ObservableCollection<TeachingCircleQuestion>(res0.Result);
                }
                else
                {
                    MainTorsavio_feiji_question0 = new ObservableCollection<TeachingCircleQuestion>();
                }
                if (res1.IsSuccess)
                {
                    MainTorsavio_feiji_question1 = new ObservableCollection<TeachingCircleQuestion>(res1.Result);
                }
                else
                {
                    MainTorsavio_feiji_question1 = new ObservableCollection<TeachingCircleQuestion>();
                }
                if (res2.IsSuccess)
                {
                    MainTorsavio_feiji_question2 = new ObservableCollection<TeachingCircleQuestion>(res2.Result);
                }
                else
                {
                    MainTorsavio_feiji_question2 = new ObservableCollection<TeachingCircleQuestion>();
                }
                if (res3.IsSuccess)
                {
                    MainTorsavio_feiji_question3 = new ObservableCollection<TeachingCircleQuestion>(res3.Result);
                }
                else
                {
                    MainTorsavio_feiji_question3 = new ObservableCollection<TeachingCircleQuestion>();
                }
            }
            catch (Exception ex)
            {
                // If a request throws, the collections not yet assigned keep their previous
                // contents; the error is only written to debug output.
                Debug.WriteLine(ex.ToString());
            }
            finally
            {
                // Clearing IsBusy in finally lets the next load run even after an exception.
                IsBusy = false;
            }
        }

        #endregion
    }
}
