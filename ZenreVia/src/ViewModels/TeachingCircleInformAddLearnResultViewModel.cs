/*
 * Loads and pages the results of one teacher learn item for three tabs picked by ResultLb: tab 0
 * shows the students' answers, tab 1 shows per-question totals, and tab 2 shows the users who have
 * not done it. LoadDataAsync does all the loading. It branches on ResultLb, sends TeacherLearnId
 * to a web endpoint, and fills the matching observable collection. In tabs 0 and 2, a placeholder
 * row with id -1 at the end of the list stands for "load more", and the load-more commands run
 * only for that row. CheckRefresh runs once, until FirstLoad is set: it fetches the question ids
 * and then does a full refresh.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Rg.Plugins.Popup.Services;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using XamControls;
using XamControls.Helpers;
using System.Linq;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using ZenreVia.Services;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformAddLearnResultViewModel : BaseViewModel
    {
        private DataModel dataModel;
        public bool FirstLoad { get; set; }

        /// <summary>
        /// Per-tab guards for tabs 0 and 2. LoadDataAsync sets one at entry and returns at once if
        /// it is already set, and its finally block clears both, so each guard stays true only
        /// while a load for that tab runs.
        /// </summary>
        bool isLoadFinish = false;
        bool isLoadFinish2 = false;

        public TabView ResultLbView { get; set; }

        /// <summary>
        /// Sent as "teacherLearnId" or "id" in every request this class makes.
        /// </summary>
        public long TeacherLearnId;
        /// <summary>
        /// Replaced as a whole by LoadQuestionsAsync and left as is if that request fails.
        /// </summary>
        public List<long> QuestionIdList = new List<long>();

        /// <summary>
        /// One page size for both paged tabs. A reply shorter than this marks the last page.
        /// </summary>
        int pageSize = 20;
        /// <summary>
        /// Next page to ask for in tab 0. page2 does the same for tab 2, so each tab keeps its own
        /// place.
        /// </summary>
        int page = 1;
        int page2 = 1;

        public TeachingCircleInformAddLearnResultViewModel(long id)
        {
            dataModel = App.DataModel;
            Title = "解答结果";
            this.TeacherLearnId = id;
        }

        bool _isMoreBusy = false;
        public bool IsMoreBusy { get { return _isMoreBusy; } set { SetProperty(ref _isMoreBusy, value); } }

        /// <summary>
        /// Selected tab: 0 = answers, 1 = per-question results, 2 = users not done. Any other value
        /// makes LoadDataAsync fetch nothing.
        /// </summary>
        int _resultLb = 0;
        public int ResultLb { get { return _resultLb; } set { SetProperty(ref _resultLb, value); } }

        ObservableRangeCollection<StudentTeacherLearnAnswer> _studentTeacherLearnAnswerList = new ObservableRangeCollection<StudentTeacherLearnAnswer>();
        public ObservableRangeCollection<StudentTeacherLearnAnswer> StudentTeacherLearnAnswerList
        {
            get { return _studentTeacherLearnAnswerList; }
            set { SetProperty(ref _studentTeacherLearnAnswerList, value); }
        }

        ObservableRangeCollection<StudentTeacherLearnAnswerGroupQuestion> _questionAnswerResultList = new ObservableRangeCollection<StudentTeacherLearnAnswerGroupQuestion>();
        public ObservableRangeCollection<StudentTeacherLearnAnswerGroupQuestion> QuestionAnswerResultList
        {
            get { return _questionAnswerResultList; }
            set { SetProperty(ref _questionAnswerResultList, value); }
        }

        ObservableRangeCollection<UserAllInfo> _userList = new ObservableRangeCollection<UserAllInfo>();
        public ObservableRangeCollection<UserAllInfo> UserList
        {
            get { return _userList; }
            set { SetProperty(ref _userList, value); }
        }


        Command _tabResultLbCommand;
        /// <summary>
        /// Reads the selected tab's Id from ResultLbView, so ResultLbView must be assigned before
        /// this runs. The new tab then gets a refresh load, which starts its paging again from page
        /// 1.
        /// </summary>
        public Command TabResultLbCommand
        {
            get
            {
                return _tabResultLbCommand ?? new Command(async () =>
                {
                    await Task.Delay(0);
                    var tabItem = ResultLbView.SelectedItem as TabViewItem;
                    if (tabItem != null)
                    {
                        ResultLb = (int)tabItem.Id;
                        await ExecuteLoadData(true);
                    }
                });
            }
        }

        ICommand _loadMoreCommand;
        /// <summary>
        /// Appends the next page of the current tab through LoadDataAsync(false). IsMoreBusy is
        /// true during the load, which blocks both load-more commands.
        /// </summary>
        public ICommand LoadMoreCommand
        {
            get
            {
                return _loadMoreCommand ?? new Command<StudentTeacherLearnAnswer>(async (e) =>
                {
                    IsMoreBusy = true;
                    await LoadDataAsync(false);
                    IsMoreBusy = false;
                }, CanExecuteLoadMoreCommand);
            }
        }

        public bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy
                && !IsBusy;
        }

        /// <summary>
        /// True only for the placeholder row (AnswerId -1) while nothing is loading. For a null
        /// item or an empty list it returns false.
        /// </summary>
        public bool CanExecuteLoadMoreCommand(StudentTeacherLearnAnswer item)
        {
            if (StudentTeacherLearnAnswerList == null || StudentTeacherLearnAnswerList.Count == 0 || item == null)
            {
                return false;
            }
            return !IsBusy
                && !IsMoreBusy
                && StudentTeacherLearnAnswerList.Count > 0

                && item.AnswerId == -1;
        }

        ICommand _loadMoreUserCommand;
        /// <summary>
        /// Same flow as LoadMoreCommand, but for tab 2's user list. Its guard checks for the
        /// placeholder row with UserId -1.
        /// </summary>
        public ICommand LoadMoreUserCommand
        {
            get
            {
                return _loadMoreUserCommand ?? new Command<UserAllInfo>(async (e) =>
                {
                    IsMoreBusy = true;
                    await LoadDataAsync(false);
                    IsMoreBusy = false;
                }, CanExecuteLoadMoreUserCommand);
            }
        }

        public bool CanExecuteLoadMoreUserCommand(UserAllInfo item)
        {
            if (UserList == null || UserList.Count == 0 || item == null)
            {
                return false;
            }
            return !IsBusy
                && !IsMoreBusy
                && UserList.Count > 0

                && item.UserId == -1;
        }

        /// <summary>
        /// Marks the view busy around one load. It sets FirstLoad afterwards, even when the load
        /// fails, because LoadDataAsync catches its own errors.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
                return;

            IsBusy = true;

            await LoadDataAsync(isrefresh);

            IsBusy = false;

            FirstLoad = true;
        }

        /// <summary>
        /// Runs only until the first ExecuteLoadData completes. The question ids are fetched before
        /// the refresh load of the current tab.
        /// </summary>
        public override async Task CheckRefresh()
        {
            if (!FirstLoad)
            {
                await LoadQuestionsAsync();

                await ExecuteLoadData(true);
            }
        }

        /// <summary>
        /// isrefresh resets the tab's paging and replaces its list. Otherwise the next page is
        /// appended. Any exception is caught and dropped, so the list and the page counter stay as
        /// they were if the request throws.
        /// </summary>
        public async Task LoadDataAsync(bool isrefresh = false)
        {
            if (isLoadFinish && ResultLb == 0)
                return;
            if (isLoadFinish2 && ResultLb == 2)
                return;
            if (ResultLb == 0)
                isLoadFinish = true;
            if (ResultLb == 2)
                isLoadFinish2 = true;

            // The flag for tab 0 or 2 is already set here, so it is cleared before returning.
            if (!IsInline)
            {
                isLoadFinish = false;
                isLoadFinish2 = false;
                return;
            }
            await Task.Delay(0);

            try
            {
                if (ResultLb == 0)
                {
                    if (isrefresh)
                    {
                        page = 1;
                        isLoadFinish = false;
                    }

                    // The client is set up again with the current token before each request.
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("teacherLearnId", TeacherLearnId);
                    parameters.Add("pagesize", pageSize);
                    // The current page is sent, and it advances only once a result arrives. After
                    // a refresh, 1 is sent and the next load-more asks for 2.
                    parameters.Add("page", page);

                    var result = await WebApi.GetAsync<List<StudentTeacherLearnAnswer>>(App.DataModel.AuthHelper.ResourceServer, $"Inform/StudentTeacherLearnAnswers", parameters);

                    // A null result leaves the list and the page number alone, so the next
                    // load-more asks for the same page again.
                    if (result.ResponseResult != null)
                    {
                        page++;
                        // For example, 20 rows returned means more may follow, while 7 rows means
                        // this was the last page.
                        isLoadFinish = result.ResponseResult.Count < pageSize;
                        var data = result.ResponseResult;
                        // On load-more, the old placeholder row is taken out before the new rows
                        // are added, so only one placeholder stays, at the end.
                        if (!isrefresh)
                        {
                            //移除显示加载更多图标
                            var itemloadmore = StudentTeacherLearnAnswerList.FirstOrDefault(e => e.AnswerId == -1);
                            StudentTeacherLearnAnswerList.Remove(itemloadmore);
                            StudentTeacherLearnAnswerList.AddRange(data);
                        }
                        else
                        {
                            StudentTeacherLearnAnswerList.ReplaceRange(data);
                        }

                        //添加显示加载更多图标
                        if (!isLoadFinish)
                        {
                            // This placeholder row carries only AnswerId -1. Tapping it fires
                            // LoadMoreCommand.
                            StudentTeacherLearnAnswer model = new StudentTeacherLearnAnswer();
                            model.AnswerId = -1;
                            StudentTeacherLearnAnswerList.Add(model);
                        }
                    }
                }
                else if (ResultLb == 1)
                {
                    // Tab 1 is not paged. Each load fetches every question group and replaces the
                    // whole list.
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                    Dictionary<string, object> parameters = new Dictionary<string, object>();

                    parameters.Add("teacherLearnId", TeacherLearnId);

                    var result = await WebApi.GetAsync<List<StudentTeacherLearnAnswerGroupQuestion>>(App.DataModel.AuthHelper.ResourceServer, $"Inform/StudentTeacherLearnAnswerGroupQuestions", parameters);

                    if (result.ResponseResult != null)
                    {
                        var data = result.ResponseResult;

                        // Id and Title come from the position in the reply. Index 0 becomes Id 0
                        // and the 1-based title "第1题".
                        int index = 0;
                        foreach (var item in data)
                        {
                            item.Id = index;
                            item.Title = $"第{index + 1}题";

                            // When Answer is 0, StudentCount is forced to 0, which skips the rate
                            // calculation below.
                            if (item.Answer == 0)
                            {
                                item.StudentCount = 0;
                            }
                            if (item.StudentCount != 0)
                            {
                                // Correct share = (students − errors) / students. For example, 40
                                // students with 10 errors gives 0.75, shown as "75%" because N0
                                // rounds to a whole number.
                                item.CorrectRate = ((double)(item.StudentCount - item.ErrCount)) / (double)item.StudentCount;
                                item.CorrectPercentString = $"{((item.CorrectRate) * 100).ToString("N0")}%";
                            }
                            index++;
                        }
                        QuestionAnswerResultList.ReplaceRange(data);
                    }
                }
                else if (ResultLb == 2)
                {
                    // Tab 2 mirrors tab 0, but it uses page2, isLoadFinish2 and the UserId -1
                    // placeholder.
                    if (isrefresh)
                    {
                        page2 = 1;
                        isLoadFinish2 = false;
                    }

                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("teacherLearnId", TeacherLearnId);
                    parameters.Add("pagesize", pageSize);
                    parameters.Add("page", page2);

                    var result = await WebApi.GetAsync<List<UserAllInfo>>(App.DataModel.AuthHelper.ResourceServer, $"Inform/StudentTeacherLearnNotDone", parameters);

                    if (result.ResponseResult != null)
                    {
                        page2++;
                        // Same last-page rule as tab 0: a reply shorter than pageSize ends the
                        // paging and no placeholder row is added.
                        isLoadFinish2 = result.ResponseResult.Count < pageSize;
                        var data = result.ResponseResult;
                        if (!isrefresh)
                        {
                            //移除显示加载更多图标
                            var itemloadmore = UserList.FirstOrDefault(e => e.UserId == -1);
                            UserList.Remove(itemloadmore);
                            UserList.AddRange(data);
                        }
                        else
                        {
                            UserList.ReplaceRange(data);
                        }

                        //添加显示加载更多图标
                        if (!isLoadFinish2)
                        {
                            // Placeholder row for LoadMoreUserCommand. Only its UserId is set.
                            UserAllInfo model = new UserAllInfo();
                            model.UserId = -1;
                            UserList.Add(model);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Both guards are cleared after every call, whichever tab ran and whether or not
                // it threw, so a later call for the same tab loads again.
                isLoadFinish = false;
                isLoadFinish2 = false;
            }
        }

        /// <summary>
        /// Fetches the ids of the questions in this teacher learn item. When IsInline is false, it
        /// returns without making a request.
        /// </summary>
        public async Task LoadQuestionsAsync()
        {
            if (!IsInline)
                return;
            await Task.Delay(0);

            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("id", TeacherLearnId);

                var result = await WebApi.GetAsync<List<long>>(App.DataModel.AuthHelper.ResourceServer, $"TeacherLearn/TeacherLearnQuestionIds", parameters);

                if (result.ResponseResult != null)
                {
                    // Replaces the list only when the reply has a result. Failures and null
                    // replies keep the earlier ids.
                    QuestionIdList = result.ResponseResult;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
            }
        }
    }
}
