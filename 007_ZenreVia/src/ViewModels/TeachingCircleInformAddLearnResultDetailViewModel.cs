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
using System.Linq;
using ZenreVia.CustomControls;
using ZenreVia.Pages;
using XamControls2;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// 回答结果
    /// </summary>
    public class TeachingCircleInformAddLearnResultDetailViewModel : BaseViewModel
    {
        #region 变量
        private long _teacherLearnId;
        private int _userId;
        private List<long> _questionIdList=new List<long>();
        private ObservableRangeCollection<QuestionUserAnswer> _questionUserAnswerList=new ObservableRangeCollection<QuestionUserAnswer>();
        #endregion region 变量
        #region 构造函数
        public TeachingCircleInformAddLearnResultDetailViewModel(List<long> questionIdList,long teacherLearnId,int userId,string title)
        {
            Title = title;
            _questionIdList=questionIdList;
            _teacherLearnId = teacherLearnId;
            _userId = userId;
        }
        #endregion 构造函数
        #region 属性


        public ObservableRangeCollection<QuestionUserAnswer> QuestionUserAnswerList
        {
            get => _questionUserAnswerList;
            set => SetProperty(ref _questionUserAnswerList, value);
        }



        public ICommand QuestionTitleCommand =>
            new Command<QuestionUserAnswer>(async o =>
           {
               if (o != null)
               {
                    var uri = $"{ ShareData.AuthHelper.ResourceServer}/Home/QuestionPreView/?quGrid=&qid={o.QuestionID}&lb=2&access_token={ShareData.Token.AccessToken}";
                   await Xamarin.Forms.Shell.Current.Navigation.PushAsync(new WebPage(o.Title, uri));
               }
           });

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
                if (QuestionUserAnswerList.Count > 0)
                    return;

            IsBusy = true;
            await LoadDataAsync(isrefresh);
            IsBusy = false;
        }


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
                    {"id",_teacherLearnId},
                    {"userId",_userId},
                };
                var values =
                    await WebApi.GetAsync<List<QuestionAns>>(ShareData.AuthHelper.ResourceServer, "TeacherLearn/QuestionAnswers", param);
                var qll = new List<QuestionUserAnswer>();
                if (values.ResponseResult != null)
                {
                    //添加问题
                    var i = 0;
                    foreach (var questionID in _questionIdList)
                    {
                        qll.Add(new QuestionUserAnswer()
                        {
                            Id = i,
                            Title = $"第{i+1}题",
                            QuestionID= questionID
                        });
                        i++;
                    }
                    foreach (var qa in values.ResponseResult)
                    {
                        var q = qll.FirstOrDefault(m => m.QuestionID == qa.QuestionID);
                        if(q!=null)
                        {
                            q.Answer = qa.Answer;
                            q.AnswerString = Utility.GetAnswerString( qa.Answer);
                            q.AnswerTo=qa.AnswerTo;
                            q.AnswerToString = Utility.GetAnswerString(qa.AnswerTo);
                            q.IsError =!( qa.Answer==qa.AnswerTo);
                        }

                    }
                }
                QuestionUserAnswerList.ReplaceRange(qll);
                await Task.Delay(100);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception ex)
            {
#if DEBUG
                Console.WriteLine(ex);
#endif
            }
        }
        #endregion  方法

    }
}
