using System;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.Generic;
using Xamarin.Forms;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using System.Collections.ObjectModel;
using XamControls2.ApiHelpers;
using ZenreVia.Pages;
using ZenreVia.PopUps;
using Rg.Plugins.Popup;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformAddLearnResultViewModel : BaseViewModel
    {
        #region 变量
        private bool _isLoadFinish;
        private bool _isLoadFinish2;
        public ObservableCollection<SelItem> ResultCategories { get; } = new ObservableCollection<SelItem>();
        private long TeacherLearnId;
        private int _resultLb=0;
        private int _pageSize = 20;
        private int _page = 1;
        private int _page2 = 1;
        public List<long> QuestionIdList = new List<long>();
        private ObservableRangeCollection<StudentTeacherLearnAnswer> _studentTeacherLearnAnswerList = new ObservableRangeCollection<StudentTeacherLearnAnswer>();
        private ObservableRangeCollection<StudentTeacherLearnAnswerGroupQuestion> _questionAnswerResultList = new ObservableRangeCollection<StudentTeacherLearnAnswerGroupQuestion>();
        private ObservableRangeCollection<UserAllInfo> _userList = new ObservableRangeCollection<UserAllInfo>();
        #endregion 变量
        #region 构造函数
        public TeachingCircleInformAddLearnResultViewModel(long id)
        {
            Title = "解答结果";
            TeacherLearnId = id;
            ResultCategories.Add(new SelItem
            {
                Id = 0,
                IsSelected = true,
                Title = "已做"
            });
            ResultCategories.Add(new SelItem
            {
                Id = 1,
                IsSelected = false,
                Title = "题目"
            });
            ResultCategories.Add(new SelItem
            {
                Id = 2,
                IsSelected = false,
                Title = "未做"
            });
            ResultLb = 0;
            
        }
        #endregion 构造函数

        #region 属性
        public int ResultLb
        {
            get => _resultLb;
            set => SetProperty(ref _resultLb, value);
        }
        public ObservableRangeCollection<StudentTeacherLearnAnswer> StudentTeacherLearnAnswerList
        {
            get => _studentTeacherLearnAnswerList;
            set => SetProperty(ref _studentTeacherLearnAnswerList, value);
        }

        public ObservableRangeCollection<StudentTeacherLearnAnswerGroupQuestion> QuestionAnswerResultList
        {
            get => _questionAnswerResultList;
            set => SetProperty(ref _questionAnswerResultList, value);
        }

        public ObservableRangeCollection<UserAllInfo> UserList
        {
            get => _userList;
            set => SetProperty(ref _userList, value);
        }

        public ICommand SelectCommand =>
            new Command<SelItem>(async (o) =>
            {
                if (o != null)
                {
                    foreach (var item in ResultCategories)
                    {
                        item.IsSelected = false;
                    }
                    o.IsSelected = true;
                    ResultLb = o.Id;
                    await LoadDataAsync(true);
                }
            }
            );


        public ICommand LoadMoreDataCommand =>
            new Command(async () =>
            {
                //头一页返回
                if (IsBusy || IsRefreshing || (ResultLb == 0 && _page == 1) || (ResultLb == 2 && _page2 == 1))
                {
                    return;
                }
                IsBusy = true;

                await LoadDataAsync(false);
                IsBusy = false;
            }, CanExecuteRefreshCommand);

        public ICommand StudentTeacherLearnAnswerViewCommand =>
           new Command<StudentTeacherLearnAnswer>(async (o) =>
           {
               if (o != null)
               {
                    if(QuestionIdList.Count==0)
                    {
                        await LoadQuestionsAsync();
                    }
                   await Xamarin.Forms.Shell.Current.Navigation.PushAsync(new TeachingCircleInformAddLearnResultDetailPage(QuestionIdList, TeacherLearnId,o.UserId,$"{ o.Name} 解答结果"));
               }
           });

        public ICommand QuestionAnswerResultViewCommand =>
           new Command<StudentTeacherLearnAnswerGroupQuestion>(async (o) =>
           {
               if (o != null)
               {
                    if (o .ErrCount== 0)
                   {
                       return;
                   }
                   await Xamarin.Forms.Shell.Current.Navigation.PushAsync(new TeachingCircleInformAddLearnResultDetail1Page(TeacherLearnId,o));
               }
           });

        public ICommand QuestionTitleCommand =>
           new Command<StudentTeacherLearnAnswerGroupQuestion>(async (o) =>
           {
               if (o != null)
               {
                   var uri = $"{ ShareData.AuthHelper.ResourceServer}/Home/QuestionPreView/?quGrid=&qid={o.QuestionID}&lb=2&access_token={ShareData.Token.AccessToken}";
                   await Xamarin.Forms.Shell.Current.Navigation.PushAsync(new WebPage(o.Title, uri));
               }
           });
        #endregion 属性
        #region  方法


        public override async Task ExecuteLoadDataAsync( bool isrefresh = false)
        {
           await base.ExecuteLoadDataAsync(isrefresh);
            //记录错误或者未登录
            if (IsError || !IsLogin || IsBusy || !IsInline )
                return;

            //是否已经载入
            if (!isrefresh)
                if ((StudentTeacherLearnAnswerList.Count > 0 && ResultLb==0)|| (QuestionAnswerResultList.Count > 0 && ResultLb==1)|| (UserList.Count > 0&& ResultLb==2))
                    return;

            IsBusy = true;
            await LoadDataAsync(isrefresh);
            IsBusy = false;
        }
        private async Task LoadDataAsync(bool isrefresh)
        {
            if (!IsInline) return;
            try
            {
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    _isLoadFinish = false;
                    _page = 1; 
                    _isLoadFinish2 = false;
                    _page2 = 1;
                }
                if (_isLoadFinish&& ResultLb == 0) return;
                if (_isLoadFinish2&& ResultLb == 2) return;
                LoadStatus = CollectionLoadStatus.StartLoading;
                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                if(ResultLb==0)
                {
                    var param = new Dictionary<string, object>()
                    {
                        {"teacherLearnId",TeacherLearnId },
                        {"pagesize", _pageSize },
                        {"page", _page },
                    };
                    var values =
                        await WebApi.GetAsync<List<StudentTeacherLearnAnswer>>(ShareData.AuthHelper.ResourceServer, "Inform/StudentTeacherLearnAnswers", param);
                    if (values.ResponseResult != null)
                    {
                        _page++;
                        _isLoadFinish = values.ResponseResult.Count < _pageSize;
                        var dataList = values.ResponseResult;
                        if (!isrefresh)
                            StudentTeacherLearnAnswerList.AddRange(dataList);
                        else
                            StudentTeacherLearnAnswerList.ReplaceRange(dataList);
                    }
                }
                else if (ResultLb == 1)
                {
                    var param = new Dictionary<string, object>()
                    {
                        {"teacherLearnId",TeacherLearnId },
                    };
                    var values =
                        await WebApi.GetAsync<List<StudentTeacherLearnAnswerGroupQuestion>>(ShareData.AuthHelper.ResourceServer, "Inform/StudentTeacherLearnAnswerGroupQuestions", param);
                    if (values.ResponseResult != null)
                    {
                        var dataList = values.ResponseResult;
                        var i = 0;
                        foreach (var item in dataList)
                        {
                            item.Id = i;
                            item.Title = $"第{i+1}题";
                            if (item.Answer == 0)
                                item.StudentCount = 0;
                            if (item.StudentCount != 0)
                            {
                                item.RightCount = item.StudentCount - item.ErrCount;
                                item.CorrectRate = (double)(item.StudentCount - item.ErrCount) / item.StudentCount;
                                item.CorrectPercentString =string.Format("{0:N0}%", item.CorrectRate*100);
                                item.RightColWidth = new GridLength(item.CorrectRate*100, GridUnitType.Star);
                                item.ErrorColWidth= new GridLength(100- item.CorrectRate*100, GridUnitType.Star);
                            }
                            i++;
                        }
                        QuestionAnswerResultList.ReplaceRange(dataList);

                    }
                }
                else if (ResultLb == 2)
                {
                    var param = new Dictionary<string, object>()
                    {
                        {"teacherLearnId",TeacherLearnId },
                         {"pagesize", _pageSize },
                        {"page", _page2 },
                    };
                    var values =
                        await WebApi.GetAsync<List<UserAllInfo>>(ShareData.AuthHelper.ResourceServer, "Inform/StudentTeacherLearnNotDone", param);
                    if (values.ResponseResult != null)
                    {
                        _page2++;
                        _isLoadFinish2 = values.ResponseResult.Count < _pageSize;
                        var dataList = values.ResponseResult;
                        if (!isrefresh)
                            UserList.AddRange(dataList);
                        else
                            UserList.ReplaceRange(dataList);

                    }
                }
                await Task.Delay(100);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
        }


        /// <summary>
        /// 载入题目
        /// </summary>
        public async Task LoadQuestionsAsync()
        {
            if (!IsInline) return;
            await Task.Delay(0);
            try
            {
                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var param = new Dictionary<string, object>()
                {
                    {"id",TeacherLearnId},
                };
                var values =
                    await WebApi.GetAsync<List<long>>(ShareData.AuthHelper.ResourceServer, "TeacherLearn/TeacherLearnQuestionIds", param);
                if (values.ResponseResult != null)
                {
                    QuestionIdList = values.ResponseResult;
                }
            }
            catch (Exception ex)
            {
#if DEBUG
                System.Console.WriteLine(ex);
#endif
            }
        }
        #endregion  方法

    }
}
