/*
 * Fetches the full record of one resource for a tabbed view through the VisitResource endpoint,
 * passing the resource id, the course id, the client id and the access token. On a non-null result
 * it stores the record in ResItem, strips the trailing " ￥" price suffix from HeadTitle, and uses
 * that title as the page Title. ExecuteLoadResourceInfo wraps the call in IsBusy. It has no
 * try/finally, so an exception propagates with IsBusy still true.
 */
using Plugin.FilePicker;
using System;
using System.Collections.Generic;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Essentials;
using XamControls.Helpers;
using ZenreVia.Pages;
using ZenreVia.Helpers;
using ZenreVia.Models;
using System.Threading.Tasks;

namespace ZenreVia.ViewModels
{
    public class ResourceItemTabbedViewModel : BaseViewModel
    {
        private DataModel dataModel;
        private View_Resource _resItem;


        public bool FirstLoad { get; set; }
        #region ResourceItemViewModel of Constructors
        public ResourceItemTabbedViewModel()
        {
            dataModel = App.DataModel;

            this.Title = "微课浏览";
        }
        #endregion

        #region Functions Property
        public View_Resource ResItem
        {
            get { return _resItem; }
            set
            {
                _resItem = value;
                OnPropertyChanged("ResItem");
            }
        }

        #endregion

        #region Function Load Resource From API


        public async Task LoadResourceInfo(long resourceId, int courseId)
        {
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            var para = new Dictionary<string, object>() { };
            para.Add("resourceId", resourceId);
            para.Add("cliendIp", dataModel.ClientId);
            para.Add("courseId", courseId);
            para.Add("access_token", App.DataModel.Token.AccessToken);

            var APIResult = await WebApi.GetAsync<View_Resource>(App.DataModel.AuthHelper.ResourceServer, "Resource/VisitResource", para);
            if (APIResult.ResponseResult != null)
            {
                ResItem = APIResult.ResponseResult;
                // LastIndexOf finds the last " ￥". Index 0 is excluded, so a title starting with
                // it stays whole. For example, "Algebra ￥19.9" becomes "Algebra".
                var index = ResItem.HeadTitle.LastIndexOf(" ￥");
                if (index > 0)
                {
                    ResItem.HeadTitle = ResItem.HeadTitle.Substring(0, index);
                }
                this.Title = ResItem.HeadTitle;

                // Raises a change notification named "LoadResourceInfo", which listeners can use
                // as a load-finished signal. It is not the name of a property.
                OnPropertyChanged("LoadResourceInfo");
            }
        }

        public async Task ExecuteLoadResourceInfo(long resourceId, int courseId)
        {
            IsBusy = true;


            await this.LoadResourceInfo(resourceId, courseId);

            IsBusy = false;
        }


        #endregion


    }
}
