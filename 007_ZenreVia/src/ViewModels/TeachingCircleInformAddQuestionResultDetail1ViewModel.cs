/*
 * Shows a paged list of student answers to one question of a teacher's question set, and every
 * answer loaded is treated as wrong. The constructor titles the page from the question and fills
 * the question's AnswerString. ExecuteLoadDataAsync and LoadMoreDataCommand both call
 * LoadDataAsync. It sends the teacher question id, question id and paging values to
 * Inform/StudentTeacherQuestionAnswerQuestions, then appends to the list or replaces it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using XamControls2.ApiHelpers;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformAddQuestionResultDetail1ViewModel : BaseViewModel
    {
        public TeachingCircleInformAddQuestionResultDetail1ViewModel(long id, StudentTeacherQuestionAnswerGroupQuestion studentTeacherQuestionAnswerGroupQuestion)
        {
            // The question argument is dereferenced at once, so it must not be null.
            Title = studentTeacherQuestionAnswerGroupQuestion.Title + " 错误学生";
            _teacherQuestionId = id;
            StudentTeacherQuestionAnswerGroupQuestion = studentTeacherQuestionAnswerGroupQuestion;
            // Stores the question's Answer in display form through Utility.GetAnswerString.
            StudentTeacherQuestionAnswerGroupQuestion.AnswerString = Utility.GetAnswerString(StudentTeacherQuestionAnswerGroupQuestion.Answer);
        }

        private long _teacherQuestionId;

        private StudentTeacherQuestionAnswerGroupQuestion _studentTeacherQuestionAnswerGroupQuestion;
        public StudentTeacherQuestionAnswerGroupQuestion StudentTeacherQuestionAnswerGroupQuestion
        {
            get => _studentTeacherQuestionAnswerGroupQuestion;
            set => SetProperty(ref _studentTeacherQuestionAnswerGroupQuestion, value);
        }

        private ObservableRangeCollection<StudentAnswerByQuestion> _studentAnswerByQuestionList = new ObservableRangeCollection<StudentAnswerByQuestion>();
        public ObservableRangeCollection<StudentAnswerByQuestion> StudentAnswerByQuestionList
        {
            get => _studentAnswerByQuestionList;
            set => SetProperty(ref _studentAnswerByQuestionList, value);
        }




        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            if (IsError || !IsLogin) return;

            if (IsBusy || !IsInline) return;

            // Without a refresh, a list that already has items is kept as it is.
            if (!isrefresh && StudentAnswerByQuestionList.Count > 0) return;

            IsBusy = true;

            await LoadDataAsync(isrefresh);

            IsBusy = false;
        }

        public ICommand LoadMoreDataCommand => new Command(async () =>
        {
            IsBusy = true;

            await LoadDataAsync(false);

            IsBusy = false;
        }, CanExecuteMoreDataCommand);



        public async Task LoadDataAsync(bool isrefresh = false)
        {
            if (!IsInline) return;

            await Task.Delay(0);

            try
            {
                // A refresh resets paging but leaves the old items in place until the new page
                // replaces them below.
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    PageNumber = 1;
                }

                // After a short page has arrived, load-more requests stop here.
                if (IsLoadFinish) return;

                LoadStatus = CollectionLoadStatus.StartLoading;

                XamControls2.ApiHelpers.WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                var dictionary = new Dictionary<string, object>
                {
                    { "teacherQuestionId", _teacherQuestionId },
                    { "questionId", StudentTeacherQuestionAnswerGroupQuestion.QuestionID },
                    { "pagesize", PageSize },
                    { "page", PageNumber }
                };

                var apiResponse = await WebApi.GetAsync<List<StudentAnswerByQuestion>>(ShareData.AuthHelper.ResourceServer,
                                                                                       "Inform/StudentTeacherQuestionAnswerQuestions", dictionary);

                // A null result changes nothing, and PageNumber stays put, so the same page is
                // requested next time.
                if (apiResponse.ResponseResult != null)
                {
                    PageNumber++;
                    // For example, with PageSize 10, a full page of 10 keeps paging open and 4
                    // items end it.
                    IsLoadFinish = apiResponse.ResponseResult.Count < PageSize;

                    var data = apiResponse.ResponseResult;
                    foreach (var item in data)
                    {
                        // Each student's SAnswer is converted to its display string.
                        item.AnswerToString = Utility.GetAnswerString(item.SAnswer);
                        //只传错误学生
                        item.IsError = true;
                    }

                    // Load-more appends, while a refresh swaps the whole list for page 1 and drops
                    // items from later pages.
                    if (!isrefresh)
                        StudentAnswerByQuestionList.AddRange(data, NotifyCollectionChangedAction.Add);
                    else
                        StudentAnswerByQuestionList.ReplaceRange(data);
                }

                await Task.Delay(100);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception)
            {
                // Any failure is swallowed and only LoadStatus is reset, so the list keeps
                // whatever it held before.
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
        }

    }
}
