/*
 * Lists the students returned for one question of a teacher-learn assignment, flagging each row as
 * wrong, and loads them a page at a time. ExecuteLoadData and LoadMoreCommand both go through
 * LoadDataAsync, which shares page, isLoadFinish and lastLoadFailed across calls. While more pages
 * may exist, a placeholder row with UserId -1 sits at the end of StudentAnswerByQuestionList, and
 * load-more is allowed only for that row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformAddLearnResultDetail1ViewModel : BaseViewModel
    {
        private DataModel dataModel;

        private StudentTeacherLearnAnswerGroupQuestion _studentTeacherLearnAnswerGroupQuestion;

        public bool FirstLoad { get; set; }

        //更新ui用    
        private bool _isMoreBusy;
        private ICommand _loadMoreCommand;
        /// <summary>
        /// Re-entry guard: LoadDataAsync sets it before requesting and clears it at the end, so a
        /// call made meanwhile returns at once.
        /// </summary>
        private bool isLoadFinish;
        private int pageSize = 20;
        /// <summary>
        /// Next page to request, starting at 1; reset to 1 on refresh and advanced only when a
        /// result arrives.
        /// </summary>
        private int page = 1;
        /// <summary>
        /// Written by LoadDataAsync on a null result or an exception, and read by ExecuteLoadData
        /// to set FirstLoad.
        /// </summary>
        private bool lastLoadFailed;

        /// <summary>
        /// The question argument must not be null, because its Title and Answer are read here; its
        /// AnswerString is filled for display.
        /// </summary>
        public TeachingCircleInformAddLearnResultDetail1ViewModel(long id, StudentTeacherLearnAnswerGroupQuestion studentTeacherLearnAnswerGroupQuestion)
        {
            this.dataModel = App.DataModel;

            this.Title = $"{studentTeacherLearnAnswerGroupQuestion.Title} 错误学生";
            TeacherLearnId = id;
            this.StudentTeacherLearnAnswerGroupQuestion = studentTeacherLearnAnswerGroupQuestion;
            StudentTeacherLearnAnswerGroupQuestion.AnswerString = Utility.GetAnswerString(StudentTeacherLearnAnswerGroupQuestion.Answer);
        }

        public StudentTeacherLearnAnswerGroupQuestion StudentTeacherLearnAnswerGroupQuestion
        {
            get => _studentTeacherLearnAnswerGroupQuestion;
            set => SetProperty(ref _studentTeacherLearnAnswerGroupQuestion, value);
        }

        public bool IsMoreBusy
        {
            get => _isMoreBusy;
            set => SetProperty(ref _isMoreBusy, value);
        }

        private ObservableRangeCollection<StudentAnswerByQuestion> _studentAnswerByQuestionList = new ObservableRangeCollection<StudentAnswerByQuestion>();
        public ObservableRangeCollection<StudentAnswerByQuestion> StudentAnswerByQuestionList
        {
            get
            {
                return _studentAnswerByQuestionList;
            }
            set
            {
                SetProperty(ref _studentAnswerByQuestionList, value);
            }
        }

      
        #region "获取更多数据"

        /// <summary>
        /// IsMoreBusy is raised around the load so both can-execute checks report false until it
        /// finishes.
        /// </summary>
        public ICommand LoadMoreCommand =>
             _loadMoreCommand ?? new Command<StudentAnswerByQuestion>(async (e) =>
             {
                 IsMoreBusy = true;
                 await LoadDataAsync();
                 IsMoreBusy = false;
             }, CanExecuteLoadMoreCommand);

        public bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy && !IsBusy;
        }

        /// <summary>
        /// 是否显示更多
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool CanExecuteLoadMoreCommand(StudentAnswerByQuestion item)
        {
            // With no list, no rows or no item there is nothing to page from, so loading more is
            // refused.
            if (StudentAnswerByQuestionList == null || StudentAnswerByQuestionList.Count == 0 || item == null)
            {
                return false;
            }

            //判断最后一条数据 
            //虚拟数据id设置为-1
            return !IsBusy && !IsMoreBusy && StudentAnswerByQuestionList.Count != 0 && item.UserId == -1;
        }

        #endregion

        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
            {
                return;
            }

            IsBusy = true;
            await LoadDataAsync(isrefresh);
            IsBusy = false;
            // After the first successful load, CheckRefresh stops reloading the screen.
            FirstLoad = !lastLoadFailed;
        }


        /// <summary>
        /// FirstLoad stays false until a load succeeds, so each call retries a full refresh from
        /// page 1.
        /// </summary>
        public override async Task CheckRefresh()
        {
            //重新加载数据 防止数据提交之后返回不更新
            if (!FirstLoad)
            {
                await ExecuteLoadData(true);
            }
        }

        public long TeacherLearnId;
        public async Task LoadDataAsync(bool isrefresh = false)
        {
            // Cleared first, so a call that returns early through the guard below counts as a
            // success.
            lastLoadFailed = false;
            if (isLoadFinish)
            {
                return;
            }
        
            //设置最后一页标识 防止重复出发加载数据
            isLoadFinish = true;
            if (!IsInline)
            {
                return;
            }
            //模拟链接
            await Task.Delay(0);
            try
            {
                // A refresh restarts at page 1 and reopens the guard before requesting, and its
                // rows replace the list below.
                if (isrefresh)
                {
                    page = 1;
                    isLoadFinish = false;
                }

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var pars = new Dictionary<string, object>();
                pars.Add("teacherLearnId", TeacherLearnId);
                pars.Add("questionId", StudentTeacherLearnAnswerGroupQuestion.QuestionID);
                pars.Add("pagesize", pageSize);
                // The current page is sent, and the counter advances only once a result arrives.
                // The first call asks for page 1, the next call asks for page 2.
                pars.Add("page", page);
                // Example with pageSize 20: page 1 brings 20 rows, so page becomes 2 and a
                // placeholder follows them, 21 items; a later call bringing 5 rows drops the
                // placeholder, leaves 25 rows, sets page to 3 and adds no placeholder.
                var response = await WebApi.GetAsync<List<StudentAnswerByQuestion>>(App.DataModel.AuthHelper.ResourceServer, $"Inform/StudentTeacherLearnAnswerQuestions", pars);
                if (response.ResponseResult != null)
                {
                    page++;
                    // Fewer rows than pageSize marks the last page; this value only decides the
                    // placeholder below, since the flag is cleared again at the end.
                    isLoadFinish = response.ResponseResult.Count < pageSize;
                    var list = response.ResponseResult;
                    foreach (var item in list)
                    {
                        item.AnswerToString = Utility.GetAnswerString(item.SAnswer);
                        item.IsError = true;
                    }

                    if (!isrefresh)
                    {
                        // The old placeholder is removed first so it never ends up between two
                        // pages.
                        var q = StudentAnswerByQuestionList.FirstOrDefault(e => e.UserId == -1);
                        StudentAnswerByQuestionList.Remove(q);

                        StudentAnswerByQuestionList.AddRange(list);
                    }
                    else
                    {
                        StudentAnswerByQuestionList.ReplaceRange(list);
                    }

                    // Added last, so the final item is the one whose UserId -1 enables
                    // CanExecuteLoadMoreCommand.
                    if (!isLoadFinish)
                    {
                        //第一次进来isLoadFinish=false插入了占位标记  虚拟数据id设置为-1        
                        StudentAnswerByQuestionList.Add(new StudentAnswerByQuestion() { UserId = -1 });
                    }
                }
                else
                {
                    // page is not advanced here, so the next call asks for the same page again.
                    lastLoadFailed = true;
                }
            }
            catch (Exception ex)
            {
                lastLoadFailed = true;
            }
            // Every path that gets here reopens the guard, failures included.
            isLoadFinish = false;
        }
    }
}
