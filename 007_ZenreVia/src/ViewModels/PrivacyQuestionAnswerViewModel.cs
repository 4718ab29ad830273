/*
 * Loads the answer text for one privacy question. QId must be set before loading; ExecuteLoadData
 * sends it as id to Privacy/GetAnswer and stores the returned string in Answer.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;
using ZenreVia.Helpers;
using ZenreVia.Models;
using XamControls2.ApiHelpers;

using System.Net.Http;


namespace ZenreVia.ViewModels
{
    public class PrivacyQuestionAnswerViewModel : BaseViewModel
    {
        public PrivacyQuestionAnswerViewModel()
        {
        }

        public int QId { set; get; }

        private string _answer;
        public string Answer
        {
            get { return _answer; }
            set { SetProperty(ref _answer, value); }
        }


        #region 实现

        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            await base.ExecuteLoadData(isrefresh);

            // Skipped while busy or not IsInline; there is no cache check, so every load fetches
            // the answer again.
            if (IsBusy || !IsInline)
            {
                return;
            }

            IsBusy = true;

            await LoadPrivacyQuestionAnswerAsync();

            IsBusy = false;
        }

        private async Task LoadPrivacyQuestionAnswerAsync()
        {
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

            Dictionary<string, object> d = new Dictionary<string, object>();
            d.Add("id", QId);
            var response = await WebApi.GetAsync<string>(App.DataModel.AuthHelper.ResourceServer, "Privacy/GetAnswer", d);
            // The response is stored as it is, so a null result sets Answer to null.
            Answer = response.ResponseResult;
        }

        #endregion


    }
}
