/*
 * Lists privacy questions, opens the answer page for a tapped question and dials the support
 * number. ExecuteLoadDataAsync loads the list once and reloads it only on refresh. AnswerCommand
 * goes to a Shell route below the current location, passing the question id and the encoded title.
 * CallPhoneCommand asks the server for the number string and either dials it or offers a choice
 * when it holds several numbers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Essentials;
using ZenreVia.Helpers;
using ZenreVia.Models;
using XamControls2.ApiHelpers;

using ZenreVia.CustomControls;
using System.Net.Http;
using Acr.UserDialogs;
using Newtonsoft.Json;


namespace ZenreVia.ViewModels
{
    public class PrivacyQuestionViewModel : BaseViewModel
    {
        public ObservableRangeCollection<PrivacyQuestion> PrivacyQuestionItems { get; } = new ObservableRangeCollection<PrivacyQuestion>();

        public PrivacyQuestionViewModel()
        {
            Title = "我有疑问";
        }

        #region 实现

        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            if (IsBusy || !IsInline)
            {
                return;
            }

            if (false == IsInline)
            {
                isrefresh = false;
            }
            // A non-refresh load keeps a list that is already filled; a refresh clears it first,
            // so AddRange does not duplicate entries.
            if (!isrefresh && PrivacyQuestionItems.Count > 0)
            {
                return;
            }

            IsBusy = true;
            if (isrefresh)
            {
                PrivacyQuestionItems.Clear();
            }
            await LoadPrivacyQuestionsAsync();
            IsBusy = false;
        }

        public ICommand AnswerCommand => new Command<PrivacyQuestion>(async (PrivacyQuestion question) =>
        {
            if (null == question)
            {
                return;
            }

            ShellNavigationState state = Shell.Current.CurrentState;
            // The title is URL-encoded so that characters such as & or spaces do not break the qId
            // and title query string.
            await Shell.Current.GoToAsync($"{state.Location}/PrivacyQuestionAnswerPage?qId={question.QId}&title={System.Web.HttpUtility.UrlEncode(question.Title)}");

        });

        public ICommand CallPhoneCommand => new Command(async () =>
        {
            var response = await WebApi.GetAsync<string>(ShareData.AuthHelper.ResourceServer, "Privacy/CallCenter");
            var ret = response.ResponseResult;

            if (string.IsNullOrEmpty(ret))
            {
                return;
            }

            var anonymousTypeObject = new { PhoneNumber = "" };
            // The response is JSON with a PhoneNumber field, parsed against an anonymous type so
            // that no model class is needed; several numbers are separated by commas.
            anonymousTypeObject = JsonConvert.DeserializeAnonymousType(ret, anonymousTypeObject);

            string strPhone = anonymousTypeObject.PhoneNumber;

            string[] strData = strPhone.Split(',');
            // Two or more numbers open an action sheet with one option per number; "1,2" gives
            // options 1 and 2. Each local callback captures its own loop value, so each option
            // dials its own number.
            if (strData.Length > 1)
            {
                ActionSheetConfig cf = new ActionSheetConfig();
                cf.Title = "客服电话";
                cf.Cancel = new ActionSheetOption("取消", () => { });

                foreach (var strP in strData)
                {
                    void callback()
                    {
                        PhoneDialer.Open(strP);
                    }

                    cf.Add(strP, callback);
                }
                cf.Destructive = null;

                UserDialogs.Instance.ActionSheet(cf);
            }
            else
            {
                PhoneDialer.Open(strPhone);
            }
        });

        public async Task LoadPrivacyQuestionsAsync()
        {
            // LoadStatus marks the start and end of loading; the 100 ms pause before AlreadyLoaded
            // runs even when the request returns nothing.
            LoadStatus = CollectionLoadStatus.StartLoading;

            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

            var response = await WebApi.GetAsync<List<PrivacyQuestion>>(ShareData.AuthHelper.ResourceServer, "Privacy/Questions");
            if (response.ResponseResult != null)
            {
                PrivacyQuestionItems.AddRange(response.ResponseResult, System.Collections.Specialized.NotifyCollectionChangedAction.Add);
            }
            await Task.Delay(100);
            LoadStatus = CollectionLoadStatus.AlreadyLoaded;
        }
        #endregion
    }
}
