/*
 * Shows one user's answers to a fixed set of questions, with one row per question id in the order
 * given to the constructor. LoadDataAsync makes a single request to
 * TeacherLearn/TeacherQuestionAnswers for the teacher question id and user id. It numbers the rows
 * from the id list, then copies each returned answer onto the row with the same QuestionID and
 * marks the row wrong when the answers differ. QuestionTitleCommand opens a preview of the tapped
 * question in a WebPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models.Inform;
using ZenreVia.Pages;
using Xamarin.Forms;
using XamControls2.ApiHelpers;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformAddQuestionResultDetailViewModel : BaseViewModel
    {
        public TeachingCircleInformAddQuestionResultDetailViewModel(List<long> questionIdList, long teacherQuestionId, int userId, string title)
        {
            Title = title;
            _questionIdList = questionIdList;
            _teacherQuestionId = teacherQuestionId;
            _userId = userId;
        }

        private long _teacherQuestionId;
        private int _userId;
        /// <summary>
        /// Sets the row order and numbering; answers for ids missing from it are never shown, even
        /// if the server returns them.
        /// </summary>
        private List<long> _questionIdList = new List<long>();

        private ObservableRangeCollection<QuestionUserAnswer> _questionUserAnswerList = new ObservableRangeCollection<QuestionUserAnswer>();
        public ObservableRangeCollection<QuestionUserAnswer> QuestionUserAnswerList
        {
            get => _questionUserAnswerList;
            set => SetProperty(ref _questionUserAnswerList, value);
        }


        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            if (IsError || !IsLogin) return;

            if (IsBusy || !IsInline) return;

            // A list that is already filled is kept unless this is a refresh.
            if (!isrefresh && QuestionUserAnswerList.Count > 0) return;

            IsBusy = true;

            await LoadDataAsync(isrefresh);

            IsBusy = false;
        }

        public ICommand QuestionTitleCommand => new Command<QuestionUserAnswer>(async (o) =>
        {
            if (o == null) return;
            // The preview URL carries the question id and the current access token as query
            // parameters.
            var url = $"{ShareData.AuthHelper.ResourceServer}/Home/QuestionPreView/?quGrid=&qid={o.QuestionID}&lb=0&access_token={ShareData.Token.AccessToken}";
            await Shell.Current.Navigation.PushAsync(new WebPage(o.Title, url));
        });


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

                XamControls2.ApiHelpers.WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                // Only id and userId are sent; the paging values reset above are not used, so the
                // full set comes back in one call.
                var dictionary = new Dictionary<string, object>
                {
                    { "id", _teacherQuestionId },
                    { "userId", _userId },

                };

                //教师问题详细

                var apiResponse = await WebApi.GetAsync<List<QuestionAns>>(ShareData.AuthHelper.ResourceServer,
                                                                           "TeacherLearn/TeacherQuestionAnswers", dictionary);

                List<QuestionUserAnswer> test = new List<QuestionUserAnswer>();
                if (apiResponse.ResponseResult != null)
                {

                    var index = 0;
                    foreach (var item in _questionIdList)
                    {
                        // For ids [101, 205], the rows get Id 0 and 1 with the titles 第1题 and 第2题.
                        test.Add(new QuestionUserAnswer { Id = index, Title = string.Format("第{0}题", index + 1), QuestionID = item });
                        index++;
                    }

                    foreach (var qa in apiResponse.ResponseResult)
                    {
                        // Returned answers whose QuestionID is not in the id list are skipped, and
                        // rows with no returned answer keep their defaults.
                        var qs = test.FirstOrDefault(m => m.QuestionID == qa.QuestionID);
                        if (qs != null)
                        {
                            qs.Answer = qa.Answer;
                            qs.AnswerString = Utility.GetAnswerString(qa.Answer);
                            qs.AnswerTo = qa.AnswerTo;
                            qs.AnswerToString = Utility.GetAnswerString(qa.AnswerTo);

                            // A row is flagged as wrong when Answer and AnswerTo differ.
                            qs.IsError = qa.Answer != qa.AnswerTo;
                        }
                    }

                }

                // This runs even when the result is null; in that case test is empty and the list
                // is cleared.
                QuestionUserAnswerList.ReplaceRange(test);


                await Task.Delay(100);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception)
            {
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
                // Unlike the other loaders here, a failure also shows an alert titled with the
                // page title.
                await Shell.Current.DisplayAlert(Title, "加载失败", "确定");
            }
        }

    }
}
