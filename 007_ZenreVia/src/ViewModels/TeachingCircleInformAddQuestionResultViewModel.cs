/*
 * Shows the results of one teacher question set in three tabs chosen by ResultLb: 0 lists answer
 * records from the StudentTeacherQuestionAnswers endpoint, 1 lists per-question statistics, and 2
 * lists users from the StudentTeacherQuestionNotDone endpoint. ExecuteLoadDataAsync, SelectCommand
 * and LoadMoreDataCommand all lead into LoadDataAsync. LoadDataAsync builds the query for the
 * current tab, calls the resource server through WebApi, and appends or replaces items in that
 * tab's collection. Tabs 0 and 2 keep separate page counters and end-of-data flags, and a refresh
 * resets both. The list of question ids is fetched only while it is still empty, just before a
 * student's detail page opens.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Xamarin.Forms;
using XamControls2.ApiHelpers;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.Pages;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformAddQuestionResultViewModel : BaseViewModel
    {
        /// <summary>
        /// Set when a tab 0 page comes back shorter than _pageSize; LoadDataAsync then requests no
        /// more tab 0 pages until a refresh clears it.
        /// </summary>
        bool _isLoadFinish = false;
        /// <summary>
        /// The same end-of-data flag for tab 2, kept apart so that reaching the end of one list
        /// does not stop paging in the other.
        /// </summary>
        bool _isLoadFinish2 = false;
        /// <summary>
        /// The question set whose results are shown; it is sent as teacherQuestionId to every
        /// results endpoint and as id to the question-id endpoint.
        /// </summary>
        public long TeacherQuestionId;

        /// <summary>
        /// Each item's Id (0, 1, 2) is the value ResultLb takes when that tab is tapped, and it
        /// picks the branch that runs in LoadDataAsync.
        /// </summary>
        public ObservableCollection<SelItem> ResultCategories { get; } = new ObservableCollection<SelItem>();

        private int _resultLb;
        private ObservableRangeCollection<StudentTeacherQuestionAnswer> _studentTeacherQuestionAnswerList = new ObservableRangeCollection<StudentTeacherQuestionAnswer>();
        private ObservableRangeCollection<StudentTeacherQuestionAnswerGroupQuestion> _questionAnswerResultList = new ObservableRangeCollection<StudentTeacherQuestionAnswerGroupQuestion>();
        private ObservableRangeCollection<UserAllInfo> _userList = new ObservableRangeCollection<UserAllInfo>();

        int _pageSize = 20;
        /// <summary>
        /// The next tab 0 page to request. It is post-incremented as each request is built, so it
        /// reads 2 after the first load, and a value of 1 tells LoadMoreDataCommand that nothing
        /// has been requested yet.
        /// </summary>
        int _page = 1;
        /// <summary>
        /// The next page for tab 2, following the same rules as _page.
        /// </summary>
        int _page2 = 1;
        /// <summary>
        /// Replaced as a whole by LoadQuestionsAsync and handed to the per-student detail page.
        /// </summary>
        public List<long> QuestionIdList = new List<long>();

        public TeachingCircleInformAddQuestionResultViewModel(long id)
        {
            Title = "解答结果";
            TeacherQuestionId = id;
            ResultCategories.Add(new SelItem { Id = 0, IsSelected = true, Title = "已做" });
            ResultCategories.Add(new SelItem { Id = 1, IsSelected = false, Title = "题目" });
            ResultCategories.Add(new SelItem { Id = 2, IsSelected = false, Title = "未做" });
            // Matches the first tab, which is the one created with IsSelected true.
            ResultLb = 0;
        }

        public int ResultLb
        {
            get { return _resultLb; }
            set { SetProperty(ref _resultLb, value); }
        }
        public ObservableRangeCollection<StudentTeacherQuestionAnswer> StudentTeacherQuestionAnswerList
        {
            get { return _studentTeacherQuestionAnswerList; }
            set { SetProperty(ref _studentTeacherQuestionAnswerList, value); }
        }
        public ObservableRangeCollection<StudentTeacherQuestionAnswerGroupQuestion> QuestionAnswerResultList
        {
            get { return _questionAnswerResultList; }
            set { SetProperty(ref _questionAnswerResultList, value); }
        }
        public ObservableRangeCollection<UserAllInfo> UserList
        {
            get { return _userList; }
            set { SetProperty(ref _userList, value); }
        }

        /// <summary>
        /// Clears IsSelected on every tab and marks the tapped one. It then calls LoadDataAsync
        /// with isrefresh true, which resets both page counters, so switching tabs always fetches
        /// page 1 again instead of keeping the earlier list.
        /// </summary>
        public ICommand SelectCommand
        {
            get
            {
                return new Command<SelItem>(async o =>
                {
                    if (o == null) return;
                    foreach (var itemModel in ResultCategories)
                    {
                        itemModel.IsSelected = false;
                    }

                    o.IsSelected = true;
                    ResultLb = o.Id;
                    await LoadDataAsync(true);
                });
            }
        }
        public ICommand StudentTeacherQuestionAnswerViewCommand
        {
            get
            {
                return new Command<StudentTeacherQuestionAnswer>(async (o) =>
                {
                    if (o == null) return;
                    // While the id list is empty it is loaded here; a failed load leaves it empty,
                    // the detail page still opens, and the next tap tries again.
                    if (QuestionIdList.Count == 0)
                    {
                        await LoadQuestionsAsync();
                    }
                    await Shell.Current.Navigation.PushAsync(
                        new TeachingCircleInformAddQuestionResultDetailPage(QuestionIdList, TeacherQuestionId, o.UserId, o.Name + " 解答结果"));
                });
            }
        }
        public ICommand QuestionAnswerResultViewCommand
        {
            get
            {
                return new Command<StudentTeacherQuestionAnswerGroupQuestion>(async (o) =>
                {
                    if (o == null) return;
                    // Taps on a question whose ErrCount is zero are ignored, so no detail page
                    // opens for it.
                    if (o.ErrCount == 0) return;
                    await Shell.Current.Navigation.PushAsync(
                        new TeachingCircleInformAddQuestionResultDetail1Page(TeacherQuestionId, o));
                });
            }
        }
        public ICommand QuestionTitleCommand
        {
            get
            {
                return new Command<StudentTeacherQuestionAnswerGroupQuestion>(async (o) =>
                {
                    if (o == null) return;
                    // The preview address combines the resource server, the question's id and the
                    // current access token in the query string.
                    string webUrl = string.Format("{0}/Home/QuestionPreView/?quGrid=&qid={1}&lb=0&access_token={2}", ShareData.AuthHelper.ResourceServer, o.QuestionID, ShareData.Token.AccessToken);
                    await Shell.Current.Navigation.PushAsync(
                        new WebPage(o.Title, webUrl));
                });
            }
        }

        public ICommand LoadMoreDataCommand
        {
            get
            {
                return new Command(
                    async () =>
                    {
                        // Skips while a load or refresh is running. For tabs 0 and 2 it also skips
                        // while the page counter is still 1, so scrolling cannot request more
                        // before the first page has been asked for. Tab 1 has no such guard and
                        // reloads its whole list.
                        if (IsBusy || IsRefreshing ||
                            (ResultLb == 0 && _page == 1) || (ResultLb == 2 && _page2 == 1)) return;
                        IsBusy = true;
                        await LoadDataAsync(false);

                        IsBusy = false;
                    },
                    CanExecuteRefreshCommand);
            }
        }
        /// <summary>
        /// A call that is not a refresh returns early if the current tab's list already holds
        /// items, so coming back to the page keeps what was loaded. A refresh always loads, with
        /// IsBusy set around the call.
        /// </summary>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            if (IsError || !IsLogin || IsBusy || !IsInline)
                return;
            if (!isrefresh)
            {
                if (StudentTeacherQuestionAnswerList.Count > 0 && ResultLb == 0) return;
                if (QuestionAnswerResultList.Count > 0 && ResultLb == 1) return;
                if (UserList.Count > 0 && ResultLb == 2) return;
            }

            IsBusy = true;
            await LoadDataAsync(isrefresh);
            IsBusy = false;
        }

        async Task LoadDataAsync(bool isrefresh)
        {
            if (!IsInline)
                return;
            try
            {
                // A refresh resets the paging of both paged tabs, not just the current one.
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    _isLoadFinish = false;
                    _page = 1;

                    _isLoadFinish2 = false;
                    _page2 = 1;
                }
                // Only tabs 0 and 2 can reach an end state; tab 1 is always fetched in full.
                if (_isLoadFinish && ResultLb == 0) return;
                if (_isLoadFinish2 && ResultLb == 2) return;
                LoadStatus = CollectionLoadStatus.StartLoading;
                // WebApi is set up again before every request using the current token and the
                // resource server.
                WebApi.Init(Helpers.ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                if (ResultLb == 0)
                {

                    Dictionary<string, object> para = new Dictionary<string, object>
                    {
                        {"teacherQuestionId", TeacherQuestionId},
                        {"pagesize", _pageSize},
                        {"page", _page++}
                    };
                    ApiResponse<List<StudentTeacherQuestionAnswer>> response = await WebApi.GetAsync<List<StudentTeacherQuestionAnswer>>(ShareData.AuthHelper.ResourceServer,
                        "Inform/StudentTeacherQuestionAnswers", para);
                    if (response.ResponseResult != null)
                    {

                        // With _pageSize 20, a page of 7 items sets the flag. A full page of 20
                        // leaves it clear, so one more request is made, and that request gets a
                        // short or empty page.
                        _isLoadFinish = response.ResponseResult.Count < _pageSize;
                        var tempItems = response.ResponseResult;
                        // Paging appends to the list, while a refresh replaces it so the list
                        // starts over from page 1.
                        if (!isrefresh)
                            StudentTeacherQuestionAnswerList.AddRange(tempItems);
                        else
                            StudentTeacherQuestionAnswerList.ReplaceRange(tempItems);
                    }
                }
                else if (ResultLb == 1)
                {
                    Dictionary<string, object> para = new Dictionary<string, object>();
                    para.Add("teacherQuestionId", TeacherQuestionId);
                    ApiResponse<List<StudentTeacherQuestionAnswerGroupQuestion>> response = await WebApi.GetAsync<List<StudentTeacherQuestionAnswerGroupQuestion>>(ShareData.AuthHelper.ResourceServer,
                        "Inform/StudentTeacherQuestionAnswerGroupQuestions", para);
                    if (response.ResponseResult != null)
                    {
                        var tempItems = response.ResponseResult;
                        // Each item gets a 0-based Id and a title built from its 1-based position,
                        // in the order the server returned.
                        int index = 0;
                        foreach (var item in tempItems)
                        {
                            item.Id = index;
                            item.Title = $"第{index + 1}题";

                            // Items with a StudentCount of zero skip the calculation, which avoids
                            // dividing by zero, and keep their default statistics.
                            if (item.StudentCount != 0)
                            {
                                item.RightCount = item.StudentCount - item.ErrCount;
                                // Example: StudentCount 40 and ErrCount 10 give RightCount 30,
                                // CorrectRate 0.75, the text "75%", and star widths of 75 and 25.
                                item.CorrectRate = (double)(item.StudentCount - item.ErrCount) / item.StudentCount;
                                item.CorrectPercentString = $"{item.CorrectRate * 100:N0}%";

                                // Star widths split a grid row between the right and wrong parts
                                // in proportion; the two always add up to 100.
                                item.RightColWidth = new GridLength(item.CorrectRate*100, GridUnitType.Star);
                                item.ErrorColWidth = new GridLength(100-item.CorrectRate * 100, GridUnitType.Star);
                            }

                            index++;
                        }
                        // Tab 1 has no paging, so the whole list is replaced on every load.
                        QuestionAnswerResultList.ReplaceRange(tempItems);
                    }
                }
                else if (ResultLb == 2)
                {
                    Dictionary<string, object> para = new Dictionary<string, object>
                    {
                        {"teacherQuestionId", TeacherQuestionId},
                        {"pagesize", _pageSize},
                        {"page", _page2++}
                    };
                    ApiResponse<List<UserAllInfo>> response = await WebApi.GetAsync<List<UserAllInfo>>(ShareData.AuthHelper.ResourceServer,
                        "Inform/StudentTeacherQuestionNotDone", para);
                    if (response.ResponseResult != null)
                    {
                        _isLoadFinish2 = response.ResponseResult.Count < _pageSize;
                        var tempItems = response.ResponseResult;
                        if (!isrefresh)
                            UserList.AddRange(tempItems);
                        else
                            UserList.ReplaceRange(tempItems);
                    }
                }
                await Task.Delay(100);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;

            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Fetches the ids of the questions in the set from the TeacherLearn endpoint. If the call
        /// fails or returns null, the earlier list is kept.
        /// </summary>
        public async Task LoadQuestionsAsync()
        {
            if (!IsInline)
                return;
            await Task.Delay(0);
            try
            {
                WebApi.Init(Helpers.ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                Dictionary<string, object> para = new Dictionary<string, object>
                {
                    {"id", TeacherQuestionId}
                };
                ApiResponse<List<long>> response = await WebApi.GetAsync<List<long>>(ShareData.AuthHelper.ResourceServer,
                    "TeacherLearn/TeacherQuestionQuestionIds", para);
                if (response.ResponseResult != null)
                {
                    QuestionIdList = response.ResponseResult;
                }
            }
            catch (Exception)
            {

            }
        }

    }
}
