using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using XamControls2.ApiHelpers;
using ZenreVia;
using ZenreVia.Helpers;
using ZenreVia.Models.Inform;
using ZenreVia.Models;
using System.Collections.Generic;
using ZenreVia.CustomControls;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// 回答结果详细
    /// </summary>
    public class TeachingCircleInformAddLearnResultDetail1ViewModel : BaseViewModel
    {
        #region 变量
        private long _teacherLearnId;
        private StudentTeacherLearnAnswerGroupQuestion _studentTeacherLearnAnswerGroupQuestion;
        private ObservableRangeCollection<StudentAnswerByQuestion> _studentAnswerByQuestionList = new ObservableRangeCollection<StudentAnswerByQuestion>();
        #endregion region 变量
        #region 构造函数
        public TeachingCircleInformAddLearnResultDetail1ViewModel(long id, StudentTeacherLearnAnswerGroupQuestion studentTeacherLearnAnswerGroupQuestion)
        {
            Title = studentTeacherLearnAnswerGroupQuestion.Title + " 错误学生";
            _teacherLearnId = id;
            StudentTeacherLearnAnswerGroupQuestion = studentTeacherLearnAnswerGroupQuestion;
            StudentTeacherLearnAnswerGroupQuestion.AnswerString=Utility.GetAnswerString(StudentTeacherLearnAnswerGroupQuestion.Answer);
        }
        #endregion 构造函数
        #region 属性
        public StudentTeacherLearnAnswerGroupQuestion StudentTeacherLearnAnswerGroupQuestion
        {
            get => _studentTeacherLearnAnswerGroupQuestion;
            set => SetProperty(ref _studentTeacherLearnAnswerGroupQuestion, value);
        }

        public ObservableRangeCollection<StudentAnswerByQuestion> StudentAnswerByQuestionList
        {
            get => _studentAnswerByQuestionList;
            set => SetProperty(ref _studentAnswerByQuestionList, value);
        }
        #endregion 属性
        #region  方法


        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);
            //记录错误或者未登录
            if (IsError || !IsLogin || IsBusy || !IsInline)
                return;

            //是否已经载入
            if (!isrefresh)
                if (StudentAnswerByQuestionList.Count > 0)
                    return;

            IsBusy = true;
            await LoadDataAsync(isrefresh);
            IsBusy = false;
        }

        /// <summary>
        /// 更多数据命令
        /// </summary>
        public ICommand LoadMoreDataCommand =>
            new Command(async () =>
            {
                IsBusy = true;
                await LoadDataAsync(false);
                IsBusy = false;
            }, CanExecuteMoreDataCommand);

        /// <summary>
        /// 载入数据
        /// </summary>
        public async Task LoadDataAsync(bool isrefresh = false)
        {
            if (!IsInline) return;
            await Task.Delay(0);
            try
            {
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    PageNumber = 1;
                }
                if (IsLoadFinish) return;
                LoadStatus = CollectionLoadStatus.StartLoading;
                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var param = new Dictionary<string, object>()
                {
                    {"teacherLearnId",_teacherLearnId},
                    {"questionId",StudentTeacherLearnAnswerGroupQuestion.QuestionID},
                    {"pagesize", PageSize},
                    {"page", PageNumber},

                };
                var values =
                    await WebApi.GetAsync<List<StudentAnswerByQuestion>>(ShareData.AuthHelper.ResourceServer, "Inform/StudentTeacherLearnAnswerQuestions", param);
                if (values.ResponseResult != null)
                {
                    PageNumber++;
                    IsLoadFinish = values.ResponseResult.Count < PageSize;
                    var dataList = values.ResponseResult;
                    foreach (var dataItem in dataList)
                    {
                        dataItem.AnswerToString = Utility.GetAnswerString(dataItem.SAnswer);
                        dataItem.IsError = true;
                    }
                    if (!isrefresh)
                        StudentAnswerByQuestionList.AddRange(dataList);
                    else
                        StudentAnswerByQuestionList.ReplaceRange(dataList);

                }
                await Task.Delay(100);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception ex)
            {
#if DEBUG
                Console.WriteLine(ex);
#endif
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
        }
        #endregion  方法

    }
}
