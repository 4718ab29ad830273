/*
 * Loads the resources related to the selected ResItem into a bindable list. ExecuteLoadData sets
 * IsBusy around LoadResources, which gets the list from LoadData, rewrites each name and duration,
 * and replaces the list contents. Items still lacking a duration are then looked up in one batch
 * by MediaDurationTimes, which patches the matching entries in place.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;
using ZenreVia.Model;

using Newtonsoft.Json;

using ZenreVia.Common;


namespace ZenreVia.ViewModels
{
    public class ResourceItemRelevanceViewModel : BaseViewModel
    {
        public bool FirstLoad { get; set; }
		DataModel dataModel;

        private ObservableRangeCollection<ZenreVia.Model.View_Resource> _resourceItems = new ObservableRangeCollection<ZenreVia.Model.View_Resource>();

        ICommand _refreshCommand;

        bool _isNoMessage;
		bool _isListView;

		View_Resource _resItem;
        public ResourceItemRelevanceViewModel()
        {
			dataModel = App.DataModel;

            Title = "相关微课";
            Icon = "computerlist.png";

			IsNoMessage = IsOffline;

			IsListView = IsOffline;
        }

		public bool IsNoMessage
		{
			get { return _isNoMessage; }
			set { SetProperty(ref _isNoMessage, value); }
		}
		public bool IsListView
		{
			get { return _isListView; }
			set { SetProperty(ref _isListView, value); }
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

        public ObservableRangeCollection<ZenreVia.Model.View_Resource> ResourceItems
        {
            get 
            {
                return _resourceItems; 
            }
        }

        public async Task LoadResources(bool isrefresh = false)
        {
			if (!IsInline)
				return;

			await Task.Delay(0);
			try{
				// A refresh empties the list before the null checks, so refreshing with no ResItem
				// leaves an empty list and the empty message.
				if(isrefresh)
    				_resourceItems.Clear();

				if (_resItem == null)
				{
					IsNoMessage = true;
					IsListView = false;
					return;
				}
					

				var resources = await LoadData();

				// A null result (offline, no ResItem, or a failed request) matches neither branch,
				// so the list and flags keep their previous state; only a non-null empty list
				// shows the empty message.
				if (resources!=null && resources.Count > 0) 
				{
					IsNoMessage = false;
					IsListView = true;

					string tmpids = "";
					foreach (var res in resources)
					{
						res.Name = string.Format("作者：{0} ({1})", res.Name, res.CreateDate.ToString("yyyy-M-d"));
						// Drops a zero hour part, so "00:03:25" becomes "03:25"; the lengths are
						// run through this again here after LoadData already did it.
						res.DurationTime = TrimZeroHours(res.DurationTime);
						
						// Ids with no duration are gathered as a comma list, so ids 5 and 9 give
						// "5,9," before the trailing comma is cut to give "5,9".
						if(string.IsNullOrEmpty(res.DurationTime))
							tmpids = tmpids + res.ResourceId.ToString() + ",";
					}

					if (!string.IsNullOrEmpty(tmpids))
						tmpids = tmpids.Substring(0, tmpids.Length - 1);

					//更新集合
					_resourceItems.ReplaceRange(resources);

					// Runs after ReplaceRange so that the lookup finds the new items in
					// _resourceItems; it is not awaited, so durations can arrive after
					// LoadResources returns.
					MediaDurationTimes(tmpids);
				}
				else if (resources != null)
				{
					IsNoMessage = true;
					IsListView = false;
				}
			}
			catch(Exception ex){
			}
        }

		public ICommand RefreshCommand
        {
            get { return _refreshCommand ?? new Command(async () =>
            {
                await ExecuteLoadData();
            }, () =>
            {
                return CanExecuteRefreshCommand();
            }); }
        }


		public bool CanExecuteRefreshCommand()
		{
			return !IsBusy;
		}


		/// <summary>
		/// Calls LoadResources with its default, so the list is replaced rather than cleared first;
		/// FirstLoad is set afterwards so that CheckRefresh stops reloading.
		/// </summary>
		public override async Task ExecuteLoadData(bool isrefresh = false)
		{
			IsBusy = true;
			await LoadResources();

			IsBusy = false;


			dataModel.Configuration.ConfigurationApplied();

			FirstLoad = true;
		}

		public override async Task CheckRefresh()
		{
			if (!FirstLoad)
				await ExecuteLoadData(true);
		}


		/// <summary>
		/// Passes the item's ResourceId and a count of 20. Returns null when IsInline is false,
		/// when no ResItem is set, when the response has no result, or when the request throws.
		/// </summary>
		private async Task<List<View_Resource>> LoadData()
		{
			if (!IsInline)
				return null;

			if (_resItem == null)
				return null;
			
			try{
				var valuePairs = new Dictionary<string, object>()
				{
					{ "id", _resItem.ResourceId }, { "num", "20" },
				};

                var data = await WebApi.GetAsync<List<View_Resource>>("http://contents.example", "Resource/ResourceRelevances", valuePairs);
                if (data.ResponseResult != null)
                {
					foreach (var item in data.ResponseResult)
					{
						item.DurationTime = TrimZeroHours(item.DurationTime);
					}

					return data.ResponseResult;
                }
			}
			catch(Exception ex){
			}

			return null;
		}

		/// <summary>
		/// Strips a leading zero hour only from three-part times: "00:03:25" and "0:03:25" both
		/// give "03:25", while "01:03:25" and "03:25" stay unchanged, so a second pass changes
		/// nothing; null or empty gives "".
		/// </summary>
		private static string TrimZeroHours(string duration)
		{
			if (string.IsNullOrEmpty(duration))
				return "";
			if (duration.Split(':').Length == 3 && (duration.StartsWith("00:") || duration.StartsWith("0:")))
				return duration.Substring(duration.IndexOf(':') + 1);
			return duration;
		}

		/// <summary>
		/// Copies each returned duration, trimmed, onto the first list item with the same
		/// ResourceId; ids that are not in the list are ignored, and an empty id string or an
		/// exception leaves the list unchanged.
		/// </summary>
		private async Task MediaDurationTimes(string resourceIds)
		{
			if (string.IsNullOrEmpty(resourceIds))
				return;

			await Task.Delay(0);
			try
			{
				var valuePairs = new Dictionary<string, object>()
				{
					{ "resourceIds", resourceIds },
				};
				var data = await WebApi.GetAsync<List<Resource_DurationTime>>("http://contents.example", "Resource/MediaDurationTimes", valuePairs);
                if (data.ResponseResult != null)
                {
    				foreach (var item in data.ResponseResult)
	    			{
		    			item.DurationTime = TrimZeroHours(item.DurationTime);
						
						var tmpres = _resourceItems.Where(e => e.ResourceId == item.ResourceId).FirstOrDefault();
						if (tmpres != null)
						{
							tmpres.DurationTime = item.DurationTime;
						}
					}
                }
			}
			catch (Exception ex)
			{
			}
		}
    }
}
