/*
 * Shows one user's answers for a teacher question set, one row per question in the order of
 * questionIdList. LoadDataAsync requests all answers keyed by teacherQuestionId and userId,
 * creates a numbered row for every question id, then copies in matching answers and flags a row
 * wrong when Answer and AnswerTo differ. ExecuteLoadData sets IsBusy around that call and marks
 * FirstLoad afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// 我发布的作业
    /// </summary>
    public class TeachingCircleInformAddQuestionResultDetailViewModel : BaseViewModel
    {
        private DataModel dataModel;

        public bool FirstLoad { get; set; }

        private bool isLoadFinish;
        private int pageSize = 20;
        private int page = 1;


        long teacherQuestionId;
        int userId;
        /// <summary>
        /// The caller's list is kept by reference, not copied, and sets row order and numbering.
        /// </summary>
        List<long> questionIdList = new List<long>();
        public TeachingCircleInformAddQuestionResultDetailViewModel(List<long> questionIdList, long teacherQuestionId, int userId, string title)
        {
            this.dataModel = App.DataModel;
            this.Title = title;

            this.questionIdList = questionIdList;
            this.teacherQuestionId = teacherQuestionId;
            this.userId = userId;
        }

        private ObservableRangeCollection<QuestionUserAnswer> _questionUserAnswerList = new ObservableRangeCollection<QuestionUserAnswer>();
        public ObservableRangeCollection<QuestionUserAnswer> QuestionUserAnswerList
        {
            get
            {
                return _questionUserAnswerList;
            }
            set
            {
                SetProperty(ref _questionUserAnswerList, value);
            }
        }


        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
            {
                return;
            }

            IsBusy = true;
            await LoadDataAsync(isrefresh);
            IsBusy = false;
            // Set even when the load failed or found nothing, so CheckRefresh stops reloading
            // after the first attempt.
            FirstLoad = true;
        }

        public override async Task CheckRefresh()
        {
            //重新加载数据 防止数据提交之后返回不更新
            if (!FirstLoad)
            {
                await ExecuteLoadData(true);
            }
        }


        public async Task LoadDataAsync(bool isrefresh = false)
        {
            // Works as a re-entry guard: set before the request and cleared at the end, so a call
            // during a load returns at once.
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

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var pars = new Dictionary<string, object>();
                pars.Add("id", teacherQuestionId);
                pars.Add("userId", userId);
                // All answers arrive in a single response; no page parameters are sent.
                var response = await WebApi.GetAsync<List<QuestionAns>>(App.DataModel.AuthHelper.ResourceServer, $"TeacherLearn/TeacherQuestionAnswers", pars);

                var list = new List<QuestionUserAnswer>();
                // A null result leaves this list empty, so the screen is cleared by ReplaceRange
                // below.
                if (response.ResponseResult != null)
                {
                    int i = 0;
                    foreach (var item in questionIdList)
                    {
                        // Id is the zero-based index and the title counts from 1; for ids [7, 8]
                        // the rows get Id 0 and 1.
                        list.Add(new QuestionUserAnswer() { Id = i, Title = $"第{i + 1}题", QuestionID = item });
                        i++;
                    }

                    foreach (var qa in response.ResponseResult)
                    {
                        // Answers whose QuestionID is not listed are dropped, questions without an
                        // answer keep default values, and a duplicated id fills only its first
                        // row.
                        var findQ = list.FirstOrDefault(m => m.QuestionID == qa.QuestionID);
                        if (findQ != null)
                        {
                            findQ.Answer = qa.Answer;
                            findQ.AnswerString = Utility.GetAnswerString(qa.Answer);

                            findQ.AnswerTo = qa.AnswerTo;
                            findQ.AnswerToString = Utility.GetAnswerString(qa.AnswerTo);
                            findQ.IsError = (qa.Answer != qa.AnswerTo);
                        }
                    }
                }

                QuestionUserAnswerList.ReplaceRange(list);
            }
            catch (Exception ex)
            {
            }
            // Swallowed exceptions, a null questionIdList among them, keep the earlier rows; the
            // guard is reopened on every path.
            isLoadFinish = false;
        }


    }
}
