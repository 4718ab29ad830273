/*
 * Fetches one resource's details by id from the resource server and keeps them as ResItem.
 * ExecuteLoadResourceInfo wraps LoadResourceInfo in IsBusy, and a null result leaves ResItem and
 * Title as they were.
 */
using System;

using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;
using ZenreVia.Models;

using Newtonsoft.Json;

using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
    public class ResourceItemViewModel : BaseViewModel
    {
        public bool FirstLoad { get; set; }
		DataModel dataModel;

		View_Resource _resItem;
        public ResourceItemViewModel()
        {
			dataModel = App.DataModel;

            Title = "微课浏览";
            Icon = "Documents01.png";
        }

		
		public View_Resource ResItem
		{
        	get { return _resItem; }
			set
			{
				_resItem = value;
				OnPropertyChanged("ResItem");
			}
		}

		/// <summary>
		/// Stores the result in the field instead of going through ResItem, so the only change
		/// notice raised is named "LoadResourceInfo"; the page title becomes the item's HeadTitle.
		/// </summary>
		public async Task LoadResourceInfo(long resourceId)
		{
			var valuePairs = new Dictionary<string, object>()
			{
				{ "resourceId", resourceId },
			};
            var data = await WebApi.GetAsync<View_Resource>(App.DataModel.AuthHelper.ResourceServer, "Resource/ResourceInfo", valuePairs);
            if (data.ResponseResult != null)
            {
				_resItem = data.ResponseResult;
				Title = _resItem.HeadTitle;
				OnPropertyChanged("LoadResourceInfo");
            }
		}

		public async Task ExecuteLoadResourceInfo(long resourceId){
            IsBusy = true;

            await LoadResourceInfo(resourceId);

            IsBusy = false;
		}
    }
}
