/*
 * Shows the results of one teacher question across three tabs chosen by ResultLb: 0 pages through
 * student answers, 1 loads per-question correctness, and 2 pages through students who have not
 * answered. The tab command and CheckRefresh both go through ExecuteLoadData, and the load-more
 * commands call LoadDataAsync directly. LoadDataAsync branches on ResultLb and fills the matching
 * bound collection. The two paged lists end with a placeholder item whose id is -1 while more
 * pages may remain; its appearance is what lets the load-more commands run. State shared across
 * calls lives in the page counters and the two finish flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreVia.Models;
using System.Windows.Input;
using Acr.UserDialogs;
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.Models.Inform;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformAddQuestionResultViewModel : BaseViewModel
    {
        readonly DataModel dataModel;
        private bool isLoadFinish = false;
        private bool isLoadFinish2 = false;
        /// <summary>
        /// Sent as teacherQuestionId or id in every request, so it must be set before any load
        /// runs.
        /// </summary>
        public long TeacherQuestionId = 0;

        public TeachingCircleInformAddQuestionResultViewModel(long id)
        {
            dataModel = App.DataModel;
            Title = "解答结果";
            TeacherQuestionId = id;
        }

        private bool _isMoreBusy = false;

        public bool IsMoreBusy
        {
            get { return _isMoreBusy; }
            set
            {
                SetProperty(ref _isMoreBusy, value);
            }
        }

        /// <summary>
        /// Set to true after ExecuteLoadData completes, after which CheckRefresh no longer reloads.
        /// </summary>
        public bool FirstLoad { get; set; }
        /// <summary>
        /// Must be set before TabResultLbCommand runs, because the command reads SelectedItem from
        /// it without a null check.
        /// </summary>
        public XamControls.TabView ResultLbView { get; set; }

        private int _resultLb = 0;
        /// <summary>
        /// Selects the branch in LoadDataAsync; only the values 0, 1 and 2 load anything.
        /// </summary>
        public int ResultLb
        {
            get { return _resultLb; }
            set
            {

                SetProperty(ref _resultLb, value);

            }
        }
        /// <summary>
        /// Applies to both paged tabs; a response shorter than this marks that list as finished.
        /// </summary>
        int pageSize = 20;
        /// <summary>
        /// Next server page to request for tab 0 (page) and tab 2 (page2); both restart at 1 on
        /// refresh.
        /// </summary>
        int page = 1;
        int page2 = 1;

        private ObservableRangeCollection<StudentTeacherQuestionAnswer> _studentTeacherQuestionAnswerList = new ObservableRangeCollection<StudentTeacherQuestionAnswer>();
        public ObservableRangeCollection<StudentTeacherQuestionAnswer> StudentTeacherQuestionAnswerList
        {
            get { return _studentTeacherQuestionAnswerList; }
            set
            {
                SetProperty(ref _studentTeacherQuestionAnswerList, value);
            }
        }

        private ObservableRangeCollection<StudentTeacherQuestionAnswerGroupQuestion> _questionAnswerResultList = new ObservableRangeCollection<StudentTeacherQuestionAnswerGroupQuestion>();
        public ObservableRangeCollection<StudentTeacherQuestionAnswerGroupQuestion> QuestionAnswerResultList
        {
            get { return _questionAnswerResultList; }
            set
            {
                SetProperty(ref _questionAnswerResultList, value);
            }
        }

        private ObservableRangeCollection<UserAllInfo> _userList = new ObservableRangeCollection<UserAllInfo>();
        public ObservableRangeCollection<UserAllInfo> UserList
        {
            get { return _userList; }
            set
            {
                SetProperty(ref _userList, value);
            }
        }
        /// <summary>
        /// Replaced as a whole by LoadQuestionsAsync rather than filled in place.
        /// </summary>
        public List<long> QuestionIdList = new List<long>();

        private Command _tabResultLbCommand;
        public Command TabResultLbCommand
        {
            get
            {

                return _tabResultLbCommand ?? new Command(async () =>
                {
                    await Task.Delay(0);
                    // The selected tab item's Id becomes ResultLb, and the list for that tab is
                    // then reloaded from page 1.
                    TabViewItem item = ResultLbView.SelectedItem as TabViewItem;
                    if (item != null)
                    {
                        ResultLb = (int)item.Id;
                        await ExecuteLoadData(true);
                    }
                });
            }
        }

        /// <summary>
        /// The condition to consider whether to load data 
        /// when the bottom row of the screen is about to enter.
        /// </summary>
        public ICommand LoadMoreCommand
        {
            get
            {
                // Wired to the answer list; because of CanExecuteLoadMoreCommand it only fires for
                // the -1 placeholder item, which the list shows when it reaches the bottom.
                return _loadMoreCommand ??
                new Command<StudentTeacherQuestionAnswer>(async (StudentTeacherQuestionAnswer e) =>
                {
                    IsMoreBusy = true;
                    await LoadDataAsync();
                    IsMoreBusy = false;
                }, CanExecuteLoadMoreCommand);
            }
        }

        /// <summary>
        /// Hides the base method with new, so only calls made through this type use it; it blocks
        /// refresh while either load is running.
        /// </summary>
        public new bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy && !IsBusy;
        }

        /// <summary>
        /// Determine if LoadMoreCommand is executed.
        /// </summary>
        public bool CanExecuteLoadMoreCommand(StudentTeacherQuestionAnswer item)
        {
            // Returns false for an empty list or a null item; otherwise the command runs only when
            // nothing is loading and the item is the AnswerId -1 placeholder.
            if (StudentTeacherQuestionAnswerList == null || StudentTeacherQuestionAnswerList.Count == 0 || item == null)
            {
                return false;
            }
            return !IsBusy && !IsMoreBusy
                   && StudentTeacherQuestionAnswerList.Count != 0
                   && item.AnswerId == -1;
        }

        private ICommand _loadMoreCommand;
        private ICommand _loadMoreUserCommand;
        /// <summary>
        /// The condition to consider whether to load data 
        /// when the bottom row of the screen is about to enter.
        /// </summary>
        public ICommand LoadMoreUserCommand
        {
            get
            {
                // Same pattern as LoadMoreCommand for the not-answered user list, keyed on the
                // UserId -1 placeholder.
                return _loadMoreUserCommand ??
                new Command<UserAllInfo>(async (UserAllInfo e) =>
                {
                    IsMoreBusy = true;
                    await LoadDataAsync();
                    IsMoreBusy = false;
                }, CanExecuteLoadMoreUserCommand);
            }
        }

        /// <summary>
        /// Determine if LoadMoreUserCommand is executed.
        /// </summary>
        public bool CanExecuteLoadMoreUserCommand(UserAllInfo item)
        {
            if (UserList == null || UserList.Count == 0 || item == null)
            {
                return false;
            }
            return !IsBusy && !IsMoreBusy
                   && UserList.Count != 0
                   && item.UserId == -1;
        }

        /// <summary>
        /// Does nothing when IsInline is false; otherwise it wraps LoadDataAsync in IsBusy, which
        /// also disables both load-more commands while it runs.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
            {
                return;
            }
            IsBusy = true;
            await LoadDataAsync(isrefresh);
            IsBusy = false;
            FirstLoad = true;
        }

        /// <summary>
        /// Only loads on the first visit: question ids first, then a refreshing data load that sets
        /// FirstLoad.
        /// </summary>
        public async override Task CheckRefresh()
        {
            if (!FirstLoad)
            {
                await LoadQuestionsAsync();
                await this.ExecuteLoadData(true);
            }
        }

        /// <summary>
        /// Fetches one page or the grouped results for the current tab. Errors are swallowed, so a
        /// failed call leaves the lists unchanged.
        /// </summary>
        public async Task LoadDataAsync(bool isrefresh = false)
        {
            // The finish flags make up the first guard: tab 0 or tab 2 returns early while its
            // flag is set.
            if (isLoadFinish && ResultLb == 0)
            {
                return;
            }
            if (isLoadFinish2 && ResultLb == 2)
            {
                return;
            }

            // Sets the flag before the first await, so a second call that arrives while this
            // request is pending returns at the guard above.
            if (ResultLb == 0)
            {
                isLoadFinish = true;
            }
            if (ResultLb == 2)
            {
                isLoadFinish2 = true;
            }
            // Returning here clears the flag just set, so paging can resume later.
            if (!IsInline)
            {
                if (ResultLb == 0)
                {
                    isLoadFinish = false;
                }
                if (ResultLb == 2)
                {
                    isLoadFinish2 = false;
                }
                return;
            }
            await Task.Delay(0);

            int retryPage2 = 0;
            try
            {
                if (ResultLb == 0)
                {
                    // A refresh restarts at page 1 and clears the flag set just above, so the
                    // request goes ahead.
                    if (isrefresh)
                    {
                        page = 1;
                        isLoadFinish = false;
                    }
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    var requestParamares = new Dictionary<string, object>
                        {
                            {"teacherQuestionId", TeacherQuestionId},
                             {"pagesize", pageSize},
                            { "page", page}
                        };

                    var apiResponse = await WebApi.GetAsync<List<StudentTeacherQuestionAnswer>>(App.DataModel.AuthHelper.ResourceServer,
                        "Inform/StudentTeacherQuestionAnswers",
                        requestParamares);
                    // The counter only advances on a non-null result, so a failed page is
                    // requested again next time.
                    if (apiResponse.ResponseResult != null)
                    {
                        page++;
                        // For example, 20 items returned means more may follow, and 7 means this
                        // was the last page.
                        isLoadFinish = apiResponse.ResponseResult.Count < pageSize;
                        var one = apiResponse.ResponseResult;
                        if (!isrefresh)
                        {
                            // When appending, the old placeholder is taken off first, so it stays
                            // the last item after the new page is added.
                            var obj = StudentTeacherQuestionAnswerList.FirstOrDefault(e => { return e.AnswerId == -1; });
                            StudentTeacherQuestionAnswerList.Remove(obj);
                            StudentTeacherQuestionAnswerList.AddRange(one);
                        }
                        else
                        {
                            // A refresh replaces the whole list, which also drops any old
                            // placeholder.
                            StudentTeacherQuestionAnswerList.ReplaceRange(one);
                        }
                        // Adds a -1 placeholder only while more pages may exist; reaching it is
                        // what triggers LoadMoreCommand.
                        if (!isLoadFinish)
                        {
                            StudentTeacherQuestionAnswer answer = new StudentTeacherQuestionAnswer();
                            answer.AnswerId = -1;
                            StudentTeacherQuestionAnswerList.Add(answer);
                        }
                    }
                }
                else if (ResultLb == 1)
                {
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    var requestParamares = new Dictionary<string, object>
                        {
                            {"teacherQuestionId", TeacherQuestionId}
                        };

                    var apiResponse = await WebApi.GetAsync<List<StudentTeacherQuestionAnswerGroupQuestion>>(App.DataModel.AuthHelper.ResourceServer,
                        "Inform/StudentTeacherQuestionAnswerGroupQuestions",
                        requestParamares);
                    if (apiResponse.ResponseResult != null)
                    {
                        var one = apiResponse.ResponseResult;
                        int index = 0;
                        foreach (var item in one)
                        {
                            item.Id = index;
                            // Numbers questions from 1 in the order returned, with Id keeping the
                            // 0-based index.
                            item.Title = string.Format("第{0}题", index+1);
                            // Skips the rate for questions no student answered, so there is no
                            // division by zero and CorrectRate and CorrectPercentString keep
                            // whatever values they had.
                            if (item.StudentCount != 0)
                            {
                                // For example, StudentCount 20 and ErrCount 5 give 0.75, which
                                // formats as "75%" with no decimals.
                                item.CorrectRate = (double)(item.StudentCount - item.ErrCount) / item.StudentCount;
                                item.CorrectPercentString = string.Format("{0}%",(item.CorrectRate*100).ToString("N0"));
                            }
                            index++;
                        }
                        this.QuestionAnswerResultList.ReplaceRange(one);
                    }
                }
                else if (ResultLb == 2)
                {
                    if (isrefresh)
                    {
                        page2 = 1;
                        isLoadFinish2 = false;
                    }
                    // Records the page being requested so that the code after the try block can
                    // roll back to it if this attempt fails.
                    retryPage2 = page2;
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    // page2++ sends the current page and then advances the counter, so page 3 is
                    // requested and page2 becomes 4.
                    var requestParamares = new Dictionary<string, object>
                        {
                            {"teacherQuestionId", TeacherQuestionId},
                             {"pagesize", pageSize},
                            { "page", page2++}
                        };

                    var apiResponse = await WebApi.GetAsync<List<UserAllInfo>>(App.DataModel.AuthHelper.ResourceServer,
                        "Inform/StudentTeacherQuestionNotDone",
                        requestParamares);
                    // A non-null result clears retryPage2, which keeps the advanced counter.
                    if (apiResponse.ResponseResult != null)
                    {
                        retryPage2 = 0;
                        // Same rule as tab 0: a page shorter than pageSize ends paging and no
                        // placeholder is added.
                        isLoadFinish2 = apiResponse.ResponseResult.Count < pageSize;
                        var one = apiResponse.ResponseResult;
                        if (!isrefresh)
                        {
                            var obj = UserList.FirstOrDefault(e => { return e.UserId == -1; });
                            UserList.Remove(obj);
                            UserList.AddRange(one);
                        }
                        else
                        {
                            UserList.ReplaceRange(one);
                        }
                        if (!isLoadFinish2)
                        {
                            UserAllInfo userInfo = new UserAllInfo();
                            userInfo.UserId = -1;
                            UserList.Add(userInfo);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            // Reached after an exception or a null result on tab 2: page2 goes back to the page
            // that failed (4 back to 3 in the example above) and the flag is cleared so the retry
            // is not blocked.
            if (retryPage2 > 0)
            {
                isLoadFinish2 = false;
                page2 = retryPage2;
            }
            // Clears the tab-0 flag at the end of every pass, whatever the tab or outcome, so for
            // tab 0 the guard at the top only holds while a call is in progress.
            isLoadFinish = false;
        }

        /// <summary>
        /// Fetches the ids of the questions in this teacher question; it returns without a request
        /// when IsInline is false, and errors leave QuestionIdList unchanged.
        /// </summary>
        public async Task LoadQuestionsAsync()
        {
            if (!IsInline)
            {
                return;
            }
            await Task.Delay(0);

            try
            {

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var requestParamares = new Dictionary<string, object>
                        {
                            {"id", TeacherQuestionId}
                        };

                var apiResponse = await WebApi.GetAsync<List<long>>(App.DataModel.AuthHelper.ResourceServer,
                    "TeacherLearn/TeacherQuestionQuestionIds",
                    requestParamares);
                if (apiResponse.ResponseResult != null)
                {
                    // The list is replaced only on a non-null result, so a failed call keeps the
                    // earlier ids.
                    this.QuestionIdList = apiResponse.ResponseResult;
                }

            }
            catch (Exception)
            {

            }

        }
    }
}
