/*
 * Backs a paged comment list for one content item, or the replies under one comment when commentId
 * is non-zero. LoadCommentsAsync fetches a page, keeps entries whose ParentId matches commentId,
 * attaches their children, marks liked ones from a second request and merges them into
 * CommentItems. A CommentDetail with CommentId -1 is appended as a load-more row while more pages
 * may exist. ExecuteLoadData, RefreshCommand and LoadMoreCommand all drive that one loader,
 * sharing page, IsBusy and IsMoreBusy. The remaining commands open pages or popups, or toggle
 * likes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using XamControls;
using XamControls.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using ZenreVia.Helpers;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

namespace ZenreVia.ViewModels
{
	public class ContentCommentViewModel :  BaseViewModel
	{
		/// <summary>
		/// Taken from App.DataModel; its HasChanged flag is cleared after each ExecuteLoadData.
		/// </summary>
		DataModel dataModel;
		/// <summary>
		/// Text of this length or longer gets a more-text marker.
		/// </summary>
		public const int MAXLENGTH = 100;
		/// <summary>
		/// Counts every entry the server returns, replies included, so fewer than eight top-level
		/// comments may appear per page.
		/// </summary>
		int pageSize = 8;
		/// <summary>
		/// Next page to request; the loader sends it and then increments it.
		/// </summary>
		int page = 1;
		/// <summary>
		/// True when the last page came back with fewer than pageSize entries; this suppresses the
		/// load-more row.
		/// </summary>
		bool isLoadFinish;
		int categoryId;
		long contentId;
		/// <summary>
		/// Zero means top-level comments of the content; otherwise the parent whose replies are
		/// listed.
		/// </summary>
		long commentId;
		public int StatusBarHeight;
		public ContentCommentViewModel(int categoryId,long contentId, long commentId,string noteText)
		{
			dataModel = App.DataModel;
			this.categoryId = categoryId;
			this.contentId = contentId;
			this.commentId = commentId;
			this.NoteText = noteText;
			AddLayoutBounds = new Rectangle(1, 1, 90, 90);
			AddViewMargin = new Thickness(25, 25, 25, 25);
			// The title, header and empty-list texts differ between top-level mode and reply mode.
			if (commentId == 0)
			{
				Title = "评论";
				this.HeadTitle = "全部评论";
				ErrorNoComment = "暂无评论！";
			}
			else
			{
				Title = "回复";
				this.HeadTitle = "全部回复";
				ErrorNoComment = "暂无回复！";
			}
			IsEmpty = false;
			IsListView = true;
			// Sets the login flags and the error state from the stored user id and IsInline.
			CheckError();
		}
		Rectangle _addLayoutBounds;
		public Rectangle AddLayoutBounds 
		{
			get { return _addLayoutBounds; }
			set { SetProperty (ref _addLayoutBounds, value); }
		}
		Thickness _addViewMargin;
		public Thickness AddViewMargin 
		{
			get { return _addViewMargin; }
			set { SetProperty (ref _addViewMargin, value); }
		}
		bool _isLogin;
		public bool IsLogin 
		{
			get { return _isLogin; }
			set { SetProperty (ref _isLogin, value);this.IsNotLogin = !value; }
		}
		bool _isNotLogin;
		public bool IsNotLogin 
		{
			get { return _isNotLogin; }
			set { SetProperty (ref _isNotLogin, value); }
		}
		bool _isEmpty;
		public bool IsEmpty 
		{
			get { return _isEmpty; }
			set { SetProperty (ref _isEmpty, value); }
		}
		bool _isListView;
		public bool IsListView 
		{
			get { return _isListView; }
			set { SetProperty (ref _isListView, value); }
		}
		bool _isMoreBusy;
		public bool IsMoreBusy 
		{
			get { return _isMoreBusy; }
			set { SetProperty (ref _isMoreBusy, value); }
		}
		string _noteText;
		public string NoteText 
		{
			get { return _noteText; }
			set { SetProperty (ref _noteText, value); }
		}
		string _noteMoreText;
		public string NoteMoreText 
		{
			get { return _noteMoreText; }
			// SetProperty plus this explicit call means bindings are notified twice per
			// assignment.
			set { SetProperty (ref _noteMoreText, value);OnPropertyChanged("NoteMoreText");}
		}
		string _headTitle;
		public string HeadTitle 
		{
			get { return _headTitle; }
			set { SetProperty (ref _headTitle, value); }
		}
		string _errorNoComment;
		public string ErrorNoComment 
		{
			get { return _errorNoComment; }
			set { SetProperty (ref _errorNoComment, value); }
		}
		int _commentCount;
		public int CommentCount {
			get { return _commentCount; }
			set { SetProperty (ref _commentCount, value); }
		}
		readonly ObservableRangeCollection<CommentDetail> _commentItems = new ObservableRangeCollection<CommentDetail>();
		public ObservableRangeCollection<CommentDetail> CommentItems
		{
			get { return _commentItems; }
		}
		/// <summary>
		/// Does nothing when IsInline is false, leaving the list unchanged.
		/// </summary>
		public override async Task ExecuteLoadData (bool isrefresh=false)
		{
			if(!IsInline)
			{
				return;
			}
			IsBusy = true;
			// In reply mode, a parent note of MAXLENGTH or more characters gets a more-text label.
			if (commentId!=0) {
				if (NoteText.Length >= MAXLENGTH) {
					NoteMoreText = "查看";
				} else {
					NoteMoreText = "";
				}
			}
			await LoadCommentsAsync (isrefresh);
			IsBusy = false;
			dataModel.HasChanged = false;
		}
		ICommand _refreshCommand;
		public ICommand RefreshCommand
		{
			get { return _refreshCommand ?? new Command(async () => await ExecuteLoadData(true),() =>CanExecuteRefreshCommand()); }
		}
		ICommand _loadMoreCommand;
		public ICommand LoadMoreCommand
		{
			get { return _loadMoreCommand ?? new Command<CommentDetail>(async (e) => await ExecuteLoadMoreCommand(e),CanExecuteLoadMoreCommand); }
		}
		/// <summary>
		/// Disabled while either a refresh or a page load is running.
		/// </summary>
		public bool CanExecuteRefreshCommand()
		{
			return !IsMoreBusy && !IsBusy;
		}
		/// <summary>
		/// Enabled only for the load-more row (CommentId -1) once the list holds items and no load
		/// is running.
		/// </summary>
		public bool CanExecuteLoadMoreCommand(CommentDetail item)
		{
			if (_commentItems == null || _commentItems.Count == 0||item==null)
				return false;

			return !IsBusy && !IsMoreBusy && _commentItems.Count != 0&&item.CommentId==-1;
		}
		/// <summary>
		/// Setting IsMoreBusy first matters: LoadCommentsAsync returns early for a non-refresh call
		/// past page 1 unless IsMoreBusy is true.
		/// </summary>
		public async Task ExecuteLoadMoreCommand(CommentDetail item)
		{
			IsMoreBusy = true;
			await Task.Delay(0);
			await LoadCommentsAsync(false);
			IsMoreBusy = false;
		}
		public void CheckError()
		{
			// Any stored user id above zero counts as logged in.
			IsLogin = Settings.UserId > 0;
			this.IsNotLogin = !IsLogin;
			// The IsInline check comes before the login check, so its message wins when both fail.
			if (!IsInline) {
				IsError = true;
				ErrorMessage = "对不起，需要连接网络！";
			}else if(!IsLogin)
			{
				IsError = true;
				ErrorMessage = "对不起，你还没有登录泰微课！";
			} else  {
				IsError = false;
			}
		}
		ICommand _addCommand;
		public ICommand AddCommand
		{
			get
			{
				return _addCommand ?? new Command<object>(async (o) => {
					if (o != null) {
						// Users with no stored phone number are sent to the phone number page
						// instead of the add popup.
						if (String.IsNullOrEmpty (Settings.PhoneNumber)) {
							await App.DataModel.RootPage.Detail.Navigation.PushAsync (new MyPhoneNumberPage ());
							return;
						}
						// The popup gets this page's category, content and comment ids, so a new
						// entry goes to the same thread.
						await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new ContentCommentAddPage(categoryId,contentId,commentId), true);
					}
				});
			}
		}
		ICommand _likeCommand;
		public ICommand LikeCommand
		{
			get
			{
				return _addCommand ?? new Command<CommentDetail>(async (o) => {
					if (o != null) {
						try {
							WebApi.Init (App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
							var parameters = new Dictionary<string, object> 
							{
								{"commentId",o.CommentId}
							};
							var response= await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer,"Comment/AddLike",parameters);
							// A positive result flips IsLike and moves LikeCount by one; a
							// non-positive result or any exception leaves the item unchanged.
							if(response.ResponseResult>0)
							{
								o.IsLike=!o.IsLike;
								if(o.IsLike)
								{
									o.LikeCount+=1;
								}
								else
								{
									o.LikeCount-=1;
								}
							}
						} catch (Exception) {

						}
					}
				});
			}
		}
		ICommand _viewCommentCommand;
		public ICommand ViewCommentCommand
		{
			get
			{
				return _viewCommentCommand ?? new Command<CommentDetail>(async (o) => {
					if (o != null) {
						// Opening the same page type with the item's id lists that comment's
						// replies in reply mode.
						await ContentPage.Navigation.PushAsync(new ContentCommentPage(o.CategoryId,o.ContentId,o.CommentId,o.CommentText));
					}
				});
			}
		}
		ICommand _viewCommentTextCommand;
		public ICommand ViewCommentTextCommand
		{
			get
			{
				return _viewCommentTextCommand ?? new Command<Object>(async (o) => {
					// A tapped item previews that comment; otherwise, in reply mode, the parent
					// comment of this page is previewed.
					CommentDetail co= o as CommentDetail;
					if(co!=null)
					{
						await ContentPage.Navigation.PushAsync(new ContentCommentPreviewPage(co.CommentId));
					}
					else
					{
						if(commentId>0)
						{
							await ContentPage.Navigation.PushAsync(new ContentCommentPreviewPage(commentId));
						}
					}
				});
			}
		}
		ICommand _replyCommand;
		public ICommand ReplyCommand
		{
			get
			{
				return _replyCommand ?? new Command<CommentDetail>(async (o) => {
					if (o != null) {
						if (String.IsNullOrEmpty (Settings.PhoneNumber)) {
							await App.DataModel.RootPage.Detail.Navigation.PushAsync (new MyPhoneNumberPage ());
							return;
						}
						// Zero category and content ids with the tapped comment's id make the
						// popup add a reply to that comment.
						await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new ContentCommentAddPage(0,0,o.CommentId), true);
					}
				});
			}
		}
		public async Task LoadCommentsAsync (bool isrefresh=false)
		{
			if(!IsInline)
			{
				return;
			}
			// Stops a second non-refresh load past page 1, which would repeat the page already
			// shown, unless it came from the load-more command.
			if (!isrefresh&&CommentItems.Count != 0)
			{
				if (page > 1&&!IsMoreBusy)
				{
					return;
				}
			}
			// Restored on an empty response or an exception so a failed page can be requested
			// again.
			int previousPage = page;
			try {

				if (isrefresh) {
					page = 1;
				}
				WebApi.Init (App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
				// page++ sends the current value; on first load page 1 is sent and page becomes 2.
				var parameters = new Dictionary<string, object> {
					{"commentId",commentId},
					{"categoryId",categoryId },
					{"contentId",contentId},
					{"pagesize",pageSize},
					{"page",page++}
				};
				var response = await WebApi.GetAsync<List<CommentDetail>>(App.DataModel.AuthHelper.ResourceServer, "Comment/Search", parameters);
				string strids = "";
				if (response.ResponseResult != null) {
					isLoadFinish = response.ResponseResult.Count < pageSize;
					var items = new List<CommentDetail> ();

					// Only entries whose ParentId equals commentId become list rows; their ids are
					// joined with commas, e.g. 5, 7 and 9 give "5,7,9" after the trailing comma is
					// cut.
					foreach (CommentDetail item in response.ResponseResult.Where (m => m.ParentId == commentId)) {
						strids = strids + item.CommentId.ToString () + ",";
						// Taken from the first row only; later pages keep the first total.
						if (CommentCount == 0) {
							CommentCount = item.ResTotal;
						}
						item.HeadUrl = Utility.GetAvatarSourceUrl(item.UserId,0);
						if (item.CommentText.Length >= MAXLENGTH) {
							item.CommentText = item.CommentText + "...";
							item.MoreText = "查看";
						}
						items.Add (item);
					}
					foreach (CommentDetail item in items)
					{
						// Nested entries whose ParentId is a row's id go into that row's Childs
						// instead of the main list.
						foreach (CommentDetail citem in response.ResponseResult.Where(m => m.ParentId == item.CommentId))
						{
							item.Childs.Add(citem);
							if (citem.CommentText.Length >= MAXLENGTH)
							{
								citem.CommentText = citem.CommentText + "...";
								citem.MoreText = "查看";
							}
						}
					}
					if (!String.IsNullOrEmpty (strids)) {
						strids = strids.Substring (0, strids.Length - 1);
						// Only the returned ids are marked IsLike; child entries are not checked.
						var lresponse = await WebApi.PostAsync<List<long>> (App.DataModel.AuthHelper.ResourceServer,  "Comment/GetLikes",strids);
						if (lresponse.ResponseResult != null) {
							foreach(long id in lresponse.ResponseResult)
							{
								CommentDetail d=items.Where (m => m.CommentId == id).FirstOrDefault();
								if (d != null) {
									d.IsLike = true;
								}
							}
						}
					}
					// Appending removes the old load-more row first so it stays at the end; a
					// refresh replaces the whole list.
					if (!isrefresh) {
						var last = _commentItems.FirstOrDefault (e => e.CommentId == -1);
						_commentItems.Remove (last);
						_commentItems.AddRange (items, System.Collections.Specialized.NotifyCollectionChangedAction.Add);
					} else {
						_commentItems.ReplaceRange (items);
					}
					// Once appended, the load-more row is what enables LoadMoreCommand.
					if(!isLoadFinish)
					{
						var cm = new CommentDetail();
						cm.CommentId = -1;
						cm.CommentText = "";
						_commentItems.Add(cm);
					}
				} else {
					page = previousPage;
					await ContentPage.DisplayAlert("提示", "加载失败，请稍后重试！", "确定");
				}
			}
			catch (Exception) {
				page = previousPage;
				await ContentPage.DisplayAlert("提示", "加载失败，请稍后重试！", "确定");
			}
		}
	}
}
