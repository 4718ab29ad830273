/*
 * Lets the user pick micro-lesson resources as attachments, adding and removing them in the
 * attachment collection passed to the constructor. Pages come from "Resource/Search", filtered by
 * the chosen node, the teacher and the search text. LoadResourcesAsync resets the list on refresh
 * and gets the next page through LoadDataAsync, which advances PageNumber. It then tidies each
 * item, marks items already attached, and appends the page. After that, on the main thread, it
 * fetches comment counts and hands the ids to the Utility duration and ownership helpers. The
 * filter commands reset to page 1 and reload, and ResourceSelCommand toggles a resource in and out
 * of the attachments, up to five.
 */
using Acr.UserDialogs;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using Xamarin.Essentials;
using Xamarin.Forms;
using XamControls2;
using XamControls2.ApiHelpers;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.Pages;

namespace ZenreVia.ViewModels {
	public class ResourceSelViewModel : BaseViewModel {
		/// <summary>
		/// Starts at 0 and changes only in SelectedTocCommand; it is sent as the search "id",
		/// separate from RootToc.
		/// </summary>
		int currentTocId;
		private readonly IUserDialogs _dialogs = UserDialogs.Instance;
		private readonly ObservableRangeCollection<View_Resource> _resourceItems = new ObservableRangeCollection<View_Resource> ();
		ObservableCollection<AttachmentPickFile> _attachmentPickFileItems;

		RootTocPath _rootToc;
		public ResourceSearchHandler ResourceSearchHandler { get; set; }

		public ResourceSelViewModel ( ObservableCollection<AttachmentPickFile> attachmentPickFileItems ) {
			_attachmentPickFileItems = attachmentPickFileItems;

			Title = "挑选微课";

			// A negative stored id means Lb 2 with the absolute id, zero means Lb 0, and a
			// positive id means Lb 3.
			if ( Settings.CurrentResourceTocId < 0 ) {
				RootToc = new RootTocPath () {
					TocId = -1 * Settings.CurrentResourceTocId,
					TocDepth = -1,
					Lb = 2
				};
			} else if ( Settings.CurrentResourceTocId == 0 ) {
				RootToc = new RootTocPath () {
					TocId = 0,
					TocDepth = -1,
					Lb = 0
				};
			} else {
				RootToc = new RootTocPath () {
					TocId = Settings.CurrentResourceTocId,
					TocDepth = -1,
					Lb = 3
				};
			}
		}

		public RootTocPath RootToc {
			get { return _rootToc; }
			set { SetProperty ( ref _rootToc, value ); }
		}

		public ObservableRangeCollection<View_Resource> ResourceItems => _resourceItems;

		string _searchText = null;

		public string SearchText {
			get { return _searchText; }
			set { SetProperty ( ref _searchText, value ); }
		}

		int _teacherUserId = 0;

		public int TeacherUserId {
			get { return _teacherUserId; }
			set { SetProperty ( ref _teacherUserId, value ); }
		}

		string _teacherName = null;

		public string TeacherName {
			get { return _teacherName; }
			set { SetProperty ( ref _teacherName, value ); }
		}

		int _courseId = 0;
		public int CourseId {
			get { return _courseId; }
			set { SetProperty ( ref _courseId, value ); }
		}

		public override async Task OnLoginSucceedAsync () {
			await base.OnLoginSucceedAsync ();
			await ExecuteLoadDataAsync ( true );
		}

		public override async Task OnLogoutSucceedAsync () {
			await base.OnLogoutSucceedAsync ();

			_resourceItems.Clear ();
		}

		public override async Task OnLoginFailAsync () {
			await base.OnLoginFailAsync ();

			_resourceItems.Clear ();
		}

		public override async Task ExecuteLoadDataAsync ( bool isrefresh = false ) {
			await base.ExecuteLoadDataAsync ( isrefresh );

			if ( IsError || !IsLogin || IsBusy || !IsInline )
				return;

			// A non-refresh load keeps a list that is already filled, so revisiting the page does
			// not refetch it.
			if ( !isrefresh && ResourceItems.Count > 0 )
				return;

			// Only the first, non-refresh load raises IsBusy here; refresh callers manage IsBusy
			// themselves.
			if ( !isrefresh )
				IsBusy = true;

			await LoadResourcesAsync ( isrefresh );

			IsBusy = false;
		}

		public System.Windows.Input.ICommand SelectedTocCommand => new Command<object> ( async ( o ) => {
			if ( !( o is TocPath tocPath ) )
				return;

			currentTocId = tocPath.tocId;
			await LoadResourcesAsync ( true );
		} );

		/// <summary>
		/// The command can run unless it is both busy and refreshing; a blank or null argument does
		/// nothing.
		/// </summary>
		public System.Windows.Input.ICommand SearcherCommand => new Command<object> ( async ( o ) => {
			var SearchText = o?.ToString ();
			if ( string.IsNullOrWhiteSpace ( SearchText ) )
				return;

			IsBusy = true;
			this.SearchText = SearchText;
			await LoadResourcesAsync ( true );
			// The keyword is recorded only when the search found something, using the CourseId
			// taken from the first result. The returned id is not read.
			if ( ResourceItems.Count > 0 ) {
				WebApi.Init ( ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer );
				var parameters = new Dictionary<string, object> () {
					{"courseId", CourseId },
					{"keyWord", SearchText}
				};
				var response = await WebApi.PostAsync<int> (
								ShareData.AuthHelper.ResourceServer,
								"Resource/AddKeyWord",
								parameters );
			}
			IsBusy = false;

		}, ( o ) => !IsBusy || !IsRefreshing );

		public System.Windows.Input.ICommand DeleteSearchCommand => new Command ( async () => {
			IsBusy = true;
			SearchText = "";
			PageNumber = 1;
			await LoadResourcesAsync ( true );
			IsBusy = false;
		} );

		public System.Windows.Input.ICommand DeleteTeacherCommand => new Command ( async () => {
			IsBusy = true;
			TeacherName = "";
			TeacherUserId = 0;
			PageNumber = 1;
			await LoadResourcesAsync ( true );
			IsBusy = false;
		} );

		/// <summary>
		/// Appends the next page without a reset; once IsLoadFinish is set, further calls return
		/// early.
		/// </summary>
		public System.Windows.Input.ICommand LoadMoreDataCommand => new Command ( async () => {
			IsBusy = true;
			await LoadResourcesAsync ();
			IsBusy = false;
		}, CanExecuteMoreDataCommand );

		public System.Windows.Input.ICommand CommentCommand => new Command<View_Resource> ( async ( o ) => {
			if ( o != null ) {
				// ContentCommentPage?categoryId=0&contentId=5351032&commentId=0
				var state = Shell.Current.CurrentState;
				// The route is relative to the current Shell location, and the title is
				// URL-encoded into the note parameter.
				await Shell.Current.GoToAsync ( $"{state.Location}/ContentCommentPage?categoryId=0&contentId={o.ResourceId}&commentId=0&note={HttpUtility.UrlEncode ( o.HeadTitle )}" );
			}
		} );

		public System.Windows.Input.ICommand ViewCommand => new Command<View_Resource> ( async ( o ) => {
			if ( o == null )
				return;

			CurrentSelectedItem = o;
			await Utility.LoadResourceItemAsync ( o.ResourceId, o.CourseId );
		} );

		public System.Windows.Input.ICommand ViewTeacherResourceCommand => new Command<int> ( async ( int userId ) => {
			IsBusy = true;
			this.TeacherUserId = userId;
			PageNumber = 1;
			await LoadResourcesAsync ( true );
			IsBusy = false;
		}, ( i ) => !IsBusy || !IsRefreshing );

		public System.Windows.Input.ICommand ResourceSelCommand => new Command<View_Resource> ( ( res ) => {
			if ( res != null ) {
				// Only adding is capped: deselecting is always allowed. The count of five covers
				// every attachment, not just resources.
				if ( !res.IsSelected && _attachmentPickFileItems.Count >= 5 ) {
					_dialogs.Alert ( $"附件文件数不能超过 {5} 个！", "信息", "确定" );
					return;
				}
				res.IsSelected = !res.IsSelected;
				if ( res.IsSelected ) {
					// FilePathName "resourceId,courseId" (for example "5351032,17") is the key
					// used to find the entry on deselect and to restore the selection marks after
					// a load.
					_attachmentPickFileItems.Add ( new AttachmentPickFile () {
						ID = Guid.NewGuid ().ToString ().Replace ( "-", "" ),
						FileType = FileType.Torsavio,
						FileName = res.HeadTitle,
						FilePathName = $"{res.ResourceId},{res.CourseId}",
						Icon = "twklogo100.png"
					} );
				} else {
					// The match needs both the resource file type and the exact key string, so
					// other attachment kinds are never removed.
					var str = _attachmentPickFileItems.FirstOrDefault ( m => m.FileType == FileType.Torsavio && m.FilePathName.ToString () == $"{res.ResourceId},{res.CourseId}" );
					if ( str != null )
						_attachmentPickFileItems.Remove ( str );
				}
			}
		} );

		public async Task LoadResourcesAsync ( bool isrefresh = false ) {
			if ( !IsInline )
				return;

			await Task.Delay ( 0 );

			try {

				// A refresh clears the current selection, the finished flag, the paging and the
				// list, so the load starts again from page 1.
				if ( isrefresh ) {

					CurrentSelectedItem = null;
					IsLoadFinish = false;
					PageNumber = 1;

					_resourceItems.Clear ();
				}

				// LoadDataAsync sets IsLoadFinish when a page came back shorter than PageSize.
				if ( IsLoadFinish )
					return;

				LoadStatus = CollectionLoadStatus.StartLoading;

				var result = await LoadDataAsync ();
				if ( result != null ) {
					// resourceIds holds only the items with no duration, for MediaDurationTimes;
					// resourceIdsAll holds every item, for comment counts and ownership.
					string resourceIds = "";  // 统计播放时长
					string resourceIdsAll = "";

					foreach ( var res in result ) {
						res.Name = res.Name ?? "";

						res.DurationTime = TrimDuration ( res.DurationTime );
						// Thumbnail URL from the store server; the folder and watermarked file
						// name are joined with "/" and URL-encoded as one media parameter.
						res.MediaImageUrl = Settings.ResourceStoreServer
									  + "/api/AzureMedia/GetMediaImage?media="
									  + HttpUtility.UrlEncode ( res.InFolder + "/" + res.MediaFile_water )
									  + "&overwrite=0&width=200&fix=1&backcolor=&showplay=0&access_token="
									  + ShareData.Token.AccessToken;

						if ( string.IsNullOrEmpty ( res.DurationTime ) ) {
							resourceIds += res.ResourceId.ToString () + ",";
						}

						resourceIdsAll += res.ResourceId.ToString () + ",";
					}
					// Drops the trailing comma, so "3,7," becomes "3,7".
					if ( !string.IsNullOrEmpty ( resourceIds ) && resourceIds.EndsWith ( "," ) ) {
						resourceIds = resourceIds.Substring ( 0, resourceIds.Length - 1 );
					}
					if ( !string.IsNullOrEmpty ( resourceIdsAll ) && resourceIdsAll.EndsWith ( "," ) ) {
						resourceIdsAll = resourceIdsAll.Substring ( 0, resourceIdsAll.Length - 1 );
					}
					foreach ( var item in _attachmentPickFileItems ) {
						// Restores the IsSelected mark for resources already attached. An id that
						// fails to parse becomes 0, which no resource is expected to match.
						if ( item.FileType == FileType.Torsavio && !string.IsNullOrEmpty ( item.FilePathName ) && item.FilePathName.Split ( ',' ).Length >= 2 ) {
							long.TryParse ( item.FilePathName.Split ( ',' )[ 0 ], out long resourceId );
							var viewResource = result.FirstOrDefault ( e => e.ResourceId == resourceId );
							if ( viewResource != null ) {
								viewResource.IsSelected = true;
							}
						}
					}
					_resourceItems.AddRange ( result, NotifyCollectionChangedAction.Add );
					// Comment counts are fetched after the page is shown. Each count is matched by
					// ContentId against the whole list, not just the new page.
					Device.BeginInvokeOnMainThread ( async () => {
						if ( !string.IsNullOrEmpty ( resourceIdsAll ) ) {
							// 获取评论数量
							var parameters = new Dictionary<string, object> () {
								{"categoryId", 0 },
								{"ids", resourceIdsAll}
							};
							var response = await WebApi.PostAsync<List<CommentCount>> (
											ShareData.AuthHelper.ResourceServer,
											"Comment/GetComments",
											parameters );

							if ( response.ResponseResult != null ) {
								foreach ( var comment in response.ResponseResult ) {
									var viewResource = _resourceItems.FirstOrDefault ( m => m.ResourceId == comment.ContentId );
									if ( viewResource != null ) {
										// 设置评论
										viewResource.CommentsCount = comment.CommentsCount;
									}
								}
							}
						}
						Utility.MediaDurationTimes ( resourceIds, _resourceItems );
						Utility.ResourcesHaveAlreadyOwned ( resourceIdsAll, _resourceItems );
					} );
				}

				// Any exception below skips this line, so LoadStatus is then left at StartLoading.
				await Task.Delay ( 100 );
				LoadStatus = CollectionLoadStatus.AlreadyLoaded;
			}
			catch ( Exception ) {
			}
		}

		/// <summary>
		/// Strips leading "00:" or "0:" groups repeatedly, for example "00:03:25" becomes "03:25"
		/// and "0:0:5" becomes "5". Null or empty input gives "".
		/// </summary>
		private static string TrimDuration ( string duration ) {
			if ( string.IsNullOrEmpty ( duration ) )
				return "";
			while ( true ) {
				if ( duration.StartsWith ( "00:", StringComparison.Ordinal ) )
					duration = duration.Substring ( 3 );
				else if ( duration.StartsWith ( "0:", StringComparison.Ordinal ) )
					duration = duration.Substring ( 2 );
				else
					return duration;
			}
		}

		private async Task<List<View_Resource>> LoadDataAsync () {
			try {
				WebApi.Init ( ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer );
				var parameters = new Dictionary<string, object> () {
					{"id", currentTocId},
					{"userid", TeacherUserId!=0?TeacherUserId.ToString():"" },
					{"appraisalResult", ""},
					{"searchtext",_searchText??""},
					{"pagesize", PageSize},
					{"page", PageNumber++}
				};

				var response = await WebApi.GetAsync<List<View_Resource>> (
							   ShareData.AuthHelper.ResourceServer,
							   "Resource/Search",
							   parameters );
				if ( response.ResponseResult != null ) {
					// A short page marks the end; for example, with PageSize 20, a reply of 12
					// items sets IsLoadFinish.
					IsLoadFinish = response.ResponseResult.Count < PageSize;
					if ( response.ResponseResult.Count > 0 ) {
						// CourseId comes from the first result. TeacherName is taken from its Name
						// only while a teacher filter is active.
						CourseId = response.ResponseResult[ 0 ].CourseId;
						if ( TeacherUserId > 0 ) {
							TeacherName = response.ResponseResult[ 0 ].Name;
						}
					}
					foreach ( var res in response.ResponseResult ) {
						res.DurationTime = TrimDuration ( res.DurationTime );
						res.PriceString = $"¥{res.Price:0.00}";

						// Cuts the " ￥…" price suffix from the title; index > 0 keeps a title that
						// begins with the marker.
						var index = res.HeadTitle.LastIndexOf ( " ￥", StringComparison.Ordinal );
						if ( index > 0 ) {
							res.HeadTitle = res.HeadTitle.Substring ( 0, index );
						}
					}
					return response.ResponseResult;
				}
			}
			catch ( Exception ) {
			}
			// Returns null on any failure or a null result, and the caller then appends nothing.
			return null;
		}

	}
}
