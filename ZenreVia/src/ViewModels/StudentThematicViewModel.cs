/*
 * Loads the subjects that have thematic resources and groups them by school paragraph for a
 * grouped list page. ExecuteLoadData fetches from one of two endpoints depending on the Admin role
 * and rebuilds SubjectGroupItems. CheckRefresh reloads only when the shared DataModel reports a
 * change, and each load clears that flag afterwards. CheckError and the IsLogin, IsEmpty and
 * IsListView flags decide which view is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ZenreVia.Helpers;
using Xamarin.Forms;
using ZenreVia.Models;
using XamControls.Helpers;
using Xamarin.Essentials;

namespace ZenreVia.ViewModels
{
    public class StudentThematicViewModel : BaseViewModel
    {
        DataModel dataModel;

        bool _isLogin;
        bool _isNotLogin;
        bool _isEmpty;
        bool _isListView;

        public StudentThematicViewModel()
        {
            dataModel = App.DataModel;
            this.Title = "专题";
            // The tab icon is set only on iOS.
            if (Device.RuntimePlatform == Device.iOS)
            {
                this.Icon = "book_thematic.png";
            }
            IsEmpty = false;
            IsListView = true;

            CheckError();
        }

        public bool IsLogin
        {
            set
            {
                SetProperty(ref _isLogin, value);
                IsNotLogin = !value;
            }
            get { return _isLogin; }
        }

        public bool IsNotLogin
        {
            set { SetProperty(ref _isNotLogin, value); }
            get { return _isNotLogin; }
        }

        public bool IsEmpty
        {
            set { SetProperty(ref _isEmpty, value); }
            get { return _isEmpty; }
        }

        public bool IsListView
        {
            set { SetProperty(ref _isListView, value); }
            get { return _isListView; }
        }

        public void CheckError()
        {
            // The network check comes before the login check, so with no network the login message
            // is not shown.
            IsLogin = Settings.UserId > 0;
            IsNotLogin = !IsLogin;
            if (!IsInline)
            {
                IsError = true;
                ErrorMessage = "对不起，需要连接网络！";
                return;
            }
            if (!IsLogin)
            {
                IsError = true;
                ErrorMessage = "对不起，你还没有登录泰微课！";
                return;
            }
            IsError = false;
        }

        SchoolParagraphGroupList _subjectGroupItems = new SchoolParagraphGroupList();

        public SchoolParagraphGroupList SubjectGroupItems
        {
            get { return _subjectGroupItems; }
        }

        public override async Task ExecuteLoadData(Boolean isrefresh = false)
        {
            IsBusy = true;
            try
            {
                // A non-refresh call with groups already loaded skips the request but still
                // toggles IsBusy and clears HasChanged.
                if (isrefresh || SubjectGroupItems.Count == 0)
                {
                    // The list is cleared before the request, so a failed or null response leaves
                    // it empty.
                    SubjectGroupItems.Clear();

                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    String actionPage;
                    if (Utility.IsInRole("Admin"))
                    {
                        actionPage = "Thematic/SubjectAll";
                    }
                    else
                    {
                        actionPage = "Thematic/Subject";
                    }
                    ApiResponse<List<KcSubject>> apiDataKcSubject;
                    apiDataKcSubject = await WebApi.GetAsync<List<KcSubject>>(App.DataModel.AuthHelper.ResourceServer, actionPage);
                    if (apiDataKcSubject.ResponseResult != null)
                    {
                        // Groups by SchoolParagraphId; e.g. subjects with paragraph ids 1, 1, 2
                        // give two groups holding two subjects and one. Each group's id and name
                        // come from its first subject.
                        var groupedItems = from item in apiDataKcSubject.ResponseResult
                                           group item by item.SchoolParagraphId;

                        foreach (var group in groupedItems)
                        {
                            List<KcSubject> kc = apiDataKcSubject.ResponseResult.Where(m => m.SchoolParagraphId == group.Key).ToList();
                            if (kc.Count > 0)
                            {
                                SchoolParagraphGroup sg = new SchoolParagraphGroup(kc[0].SchoolParagraphId, kc[0].SchoolParagraphName, kc);
                                SubjectGroupItems.Add(sg);
                            }
                        }
                    }
                    // Both flags stay false when not logged in, so neither the empty view nor the
                    // list is shown then.
                    IsEmpty = _isLogin && SubjectGroupItems.Count == 0;
                    IsListView = _isLogin && SubjectGroupItems.Count > 0;
                }
            }
            catch (Exception ex)
            {
                await ContentPage.DisplayAlert("错误", "不能打开我的微课程.", "确定");
            }
            // Runs after the catch as well, so a failed load still ends the busy state and clears
            // the change flag.
            IsBusy = false;
            dataModel.HasChanged = false;
        }

        public override async Task CheckRefresh()
        {
            // A reload happens only when HasChanged is set; CheckError runs first so the login and
            // network flags are current before loading.
            if (dataModel.HasChanged)
            {
                CheckError();
                await ExecuteLoadData(true);
            }
        }

    }
}
