/*
 * Loads the discussion comments of one resource from the web API a page at a time and shows them
 * in DicussItems for a bound list view. ResItem must be set before loading, or the view switches
 * to its no-message state. A refresh through ExecuteLoadData(true) resets the page counter and
 * clears the list. LoadMoreCommand appends the next page. While more pages may remain, a
 * placeholder item with DicussId -1 is kept at the end of the list; load-more is allowed only on
 * that item. The methods share page, isLoadFinish and _dicussItems.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Windows.Input;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;

namespace ZenreVia.ViewModels {

	public class ResourceItemCommentViewModel : BaseViewModel {
		public bool FirstLoad { get; set; }

		/// <summary>
		/// Number of comments requested per call; a shorter reply means the last page has been
		/// reached.
		/// </summary>
		private int pageSize = 20;
		/// <summary>
		/// One-based page to request next; reset to 1 on refresh and advanced by LoadData.
		/// </summary>
		private int page = 1;

		DataModel dataModel;
		ObservableRangeCollection<view_Course_Resource_Dicuss> _dicussItems = new ObservableRangeCollection<view_Course_Resource_Dicuss>();

		ICommand _refreshCommand;
		ICommand _loadMoreCommand;
		/// <summary>
		/// Set by LoadData when a page comes back shorter than pageSize; while false, a placeholder
		/// item is appended after each load.
		/// </summary>
		bool isLoadFinish = false;

		View_Resource _resItem;
		public ResourceItemCommentViewModel() {
			dataModel = App.DataModel;
			this.Title = "评论";
			this.IsBusy = false;
			this.IsNoMessage = IsOffline;
			this.IsListView = IsOffline;
		}

		public View_Resource ResItem {
			get { return _resItem; }
			set {
				_resItem = value;
				this.OnPropertyChanged ("ResItem");
			}
		}

		bool _isMoreBusy;
		public bool IsMoreBusy {
			get { return _isMoreBusy; }
			set { SetProperty (ref _isMoreBusy, value); }
		}
		bool _isNoMessage;
		public bool IsNoMessage {
			get { return _isNoMessage; }
			set { SetProperty (ref _isNoMessage, value); }
		}
		bool _isListView;
		public bool IsListView {
			get { return _isListView; }
			set { SetProperty (ref _isListView, value); }
		}
		public ObservableRangeCollection<view_Course_Resource_Dicuss> DicussItems {
			get {
				return this._dicussItems;
			}
		}
		/// <summary>
		/// Does nothing when IsInline is false. A refresh clears the list before the request, so a
		/// failed refresh leaves it empty. A null result from LoadData changes no view flags.
		/// </summary>
		public async Task LoadDicusses(bool isrefresh= false) {
			if (!IsInline) {
				return;
			}
			try {
				if (isrefresh) {
					page = 1;
					this._dicussItems.Clear ();
					isLoadFinish = false;
				}
				if (_resItem == null) {
					IsNoMessage = true;
					IsListView = false;
					return;
				}
				var items = await LoadData ();

				if (items != null) {
					if (items.Count > 0) {
						IsNoMessage = false;
						IsListView = true;
						foreach (var item in items) {
							// Builds the display line from the user name and the creation date,
							// with month and day written without leading zeros.
							item.Name = String.Format ("{0} 发表于 {1}", item.UserName, item.CreateDate.ToString ("yyyy-M-d"));
						}
						// When appending, the old placeholder is taken out first so it stays last
						// after the new page is added.
						if (!isrefresh) {
							var itemFirst = _dicussItems.Where(e=>e.DicussId == -1).FirstOrDefault();
							_dicussItems.Remove (itemFirst);

							this._dicussItems.AddRange (items, NotifyCollectionChangedAction.Add);
						} else {
							this._dicussItems.ReplaceRange (items);
						}
						// Example with pageSize 20: a reply of 20 items adds a new placeholder,
						// while a reply of 7 sets isLoadFinish and adds none.
						if (!isLoadFinish) {
							view_Course_Resource_Dicuss item = new view_Course_Resource_Dicuss ();
							item.DicussId = -1;
							item.DicussText = "";
							item.Name = "";
							_dicussItems.Add (item);
						}
					} else {
						// An empty page shows the no-message state only on refresh. An empty
						// load-more changes nothing, so the existing placeholder stays in the
						// list.
						if (isrefresh) {
							IsNoMessage = true;
							IsListView = false;
						}
					}
				}
			} catch (Exception) {

			}
		}
		public override async Task ExecuteLoadData(bool isrefresh= false) {
			IsBusy = true;
			await Task.Delay (0);
			await LoadDicusses (isrefresh);
			IsBusy = false;
			dataModel.HasChanged = false;
			// Marks the first load as done, so CheckRefresh stops reloading.
			FirstLoad = true;
		}
		/// <summary>
		/// Reloads only until a first ExecuteLoadData has completed.
		/// </summary>
		public override async Task CheckRefresh() {
			if (!FirstLoad) {
				await ExecuteLoadData (true);
			}
		}
		public ICommand RefreshCommand {
			get { return _refreshCommand ?? new Command (async () => await ExecuteLoadData(true), () => CanExecuteRefreshCommand()); }
		}
		public ICommand LoadMoreCommand {
			get { return _loadMoreCommand ?? new Command<view_Course_Resource_Dicuss> (async (item) => await ExecuteLoadMoreCommand (item), CanExecuteLoadMoreCommand); }
		}
		public bool CanExecuteRefreshCommand() {
			return (!IsMoreBusy && !IsBusy);
		}
		/// <summary>
		/// True only for the placeholder item, and only when neither a refresh nor a load-more is
		/// running.
		/// </summary>
		public bool CanExecuteLoadMoreCommand(view_Course_Resource_Dicuss item) {
			if (_dicussItems == null || _dicussItems.Count == 0 || item == null) {
				return false;
			}
			return (!IsBusy && !IsMoreBusy && _dicussItems.Count != 0 && item.DicussId == -1);
		}
		public async Task ExecuteLoadMoreCommand(view_Course_Resource_Dicuss item) {
			IsMoreBusy = true;
			await Task.Delay (0);
			await LoadDicusses();
			IsMoreBusy = false;
		}
		/// <summary>
		/// Returns null when ResItem is unset, when the reply has no result, or when the call
		/// throws; page and isLoadFinish stay unchanged in those cases.
		/// </summary>
		async Task<List<view_Course_Resource_Dicuss>> LoadData() {
			if (_resItem == null) {
				return null;
			}
			try {
				WebApi.Init (App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
				Dictionary<string, object> jo = new Dictionary<string, object> ();
				jo.Add ("id", _resItem.ResourceId);
				jo.Add ("pagesize", pageSize);
				// The page number advances only when the request returns a result.
				jo.Add ("page",page);
				var res = await WebApi.GetAsync<List<view_Course_Resource_Dicuss>> (App.DataModel.AuthHelper.ResourceServer, "Resource/GetDicusses", jo);

				if (res.ResponseResult != null) {
					isLoadFinish = (res.ResponseResult.Count < pageSize);
					page++;
					return res.ResponseResult;
				}
			} catch (Exception) {

			}
			return null;
		}
	}
}
