/*
 * Drives a comment list page for one piece of content, or the reply list of one comment when
 * CommentId is nonzero. ExecuteLoadDataAsync checks the base state flags and calls
 * LoadCommentsAsync. That method pages through Comment/Search, turns items whose ParentId equals
 * CommentId into rows, attaches their replies as Childs and shortens long texts. It then asks
 * Comment/GetLikes which rows are liked. CommentItems, PageNumber and IsLoadFinish are shared by
 * the refresh path and LoadMoreDataCommand, while the commands add, like, reply to, delete or open
 * comments.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using ZenreVia.Services;
using XamControls2.ApiHelpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class ContentCommentViewModel : BaseViewModel
    {
        /// <summary>
        /// Texts at or above this many characters are cut and get a view-more label; the same
        /// threshold decides the label for NoteText.
        /// </summary>
        public const int MAXLENGTH = 100;//评论摘要最大长度

        /// <summary>
        /// These ids are sent to Comment/Search and to the add popup. CommentId also chooses which
        /// returned items become rows: those whose ParentId equals it, so zero lists top-level
        /// comments.
        /// </summary>
        public int CategoryId;
        public long ContentId, CommentId;

        #region 页面数据定义

        Thickness _addViewMargin;
        public Thickness AddViewMargin
        {
            get { return _addViewMargin; }
            set { SetProperty(ref _addViewMargin, value); }
        }

        /// <summary>
        /// Read once in the constructor. A height above 20 gives the add button a bottom margin of
        /// 50 instead of 25; for example, a height of 44 yields Thickness(0, 0, 25, 50).
        /// </summary>
        public int StatusBarHeight;

        bool _isEmpty;
        public bool IsEmpty
        {
            get { return _isEmpty; }
            set { SetProperty(ref _isEmpty, value); }
        }

        bool _isListView;
        public bool IsListView
        {
            get { return _isListView; }
            set { SetProperty(ref _isListView, value); }
        }

        string _noteText;
        public string NoteText
        {
            get { return _noteText; }
            set { SetProperty(ref _noteText, value); }
        }

        string _noteMoreText;
        public string NoteMoreText
        {
            get { return _noteMoreText; }
            set {
                    SetProperty(ref _noteMoreText, value);
                    OnPropertyChanged("NoteMoreText");
                }
        }

        string _headTitle;
        public string HeadTitle
        {
            get { return _headTitle; }
            set { SetProperty(ref _headTitle, value); }
        }
        
        string _errorNoComment;
        public string ErrorNoComment
        {
            get { return _errorNoComment; }
            set { SetProperty(ref _errorNoComment, value); }
        }

        int _commentCount;
        public int CommentCount
        {
            get { return _commentCount; }
            set { SetProperty(ref _commentCount, value); }
        }

        /// <summary>
        /// Exposed with a getter only. Rows change through this backing field, which
        /// LoadCommentsAsync clears and extends and DeleteCommand edits.
        /// </summary>
        ObservableRangeCollection<CommentDetail> _commentItems = new ObservableRangeCollection<CommentDetail>();
        public ObservableRangeCollection<CommentDetail> CommentItems
        {
            get { return _commentItems; }
        }
        #endregion// 页面数据定义

        #region 获取页面数据

        public ContentCommentViewModel()
        {
            StatusBarHeight = DependencyService.Get<IAppInfo>().GetStatusBarHeight();
            if (StatusBarHeight  > 20)
            {
                AddViewMargin = new Thickness(0, 0, 25, 50);
            }
            else
            {
                AddViewMargin = new Thickness(0, 0, 25, 25);
            }

            if (CommentId == 0)
            {
                Title = "评论";
                HeadTitle = "全部评论";
                ErrorNoComment = "暂无评论！";
            }
            else
            {
                Title = "回复";
                HeadTitle = "全部回复";
                ErrorNoComment = "暂无回复！";
            }

            IsEmpty = false;
            IsListView = true;
        }

        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            // The base load runs first. The IsError, IsLogin, IsBusy and IsInline flags it leaves
            // then decide whether this load goes on.
            await base.ExecuteLoadDataAsync(isrefresh);

            if ((IsError)||(!IsLogin)||(IsBusy)||(!IsInline))
                return;

            // A non-refresh load only happens on an empty list, so returning to the page keeps the
            // rows already loaded. A refresh always reloads.
            if ((!isrefresh)&&(CommentItems.Count != 0))
                return;

            // Only a first load raises IsBusy, but it is cleared at the end in both cases.
            if(!isrefresh)
                IsBusy = true;

            if (CommentId != 0)
            {
                // NoteText must be set before a load on a reply page, because its Length is read
                // here. At 100 or more characters the view-more label is shown.
                if (NoteText.Length >= MAXLENGTH)
                    NoteMoreText = "查看";
                else
                    NoteMoreText = "";
            }

            await Task.Delay(10);
            await LoadCommentsAsync(isrefresh);
            IsBusy = false;
            Utility.SetPageDataChanged(nameof(ContentCommentPage), false);//清除页面需要刷新的标记
        }


        /// <summary>
        /// A new Command is built on each get. Its CanExecute asks CanExecuteMoreDataCommand, and
        /// each run fetches the next page without clearing the list.
        /// </summary>
        public ICommand LoadMoreDataCommand
        {
            get
            {
                return new Command(
                async () =>
                {
                    IsBusy = true;
                    await LoadCommentsAsync();
                    IsBusy = false;
                }, () => CanExecuteMoreDataCommand());
            }
        }

        #endregion// 获取页面数据

        #region 点击事件定义

        /// <summary>
        /// 增加新的文本评论
        /// </summary>
        public ICommand AddCommand =>
            new Command(async (o) =>
            {
                // The parameter only has to be non-null. Users with no stored phone number are
                // routed to the phone number page under the current route instead of getting the
                // popup.
                if (o != null)
                {
                    if(string.IsNullOrEmpty(Settings.PhoneNumber))
                    {
                        var route = Shell.Current.CurrentState;
                        await Shell.Current.GoToAsync($"{route.Location}/MyPhoneNumberPage");
                    }else
                        await PopupNavigation.Instance.PushAsync(new ContentCommentAddPage(CategoryId, ContentId, CommentId));
                }
            });

        /// <summary>
        /// 点赞或取消点赞评论
        /// </summary>
        public ICommand LikeCommand =>
            new Command<CommentDetail>(async (o) =>
            {
                if (o != null)
                {
                    try
                    {
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                        var requestValues = new Dictionary<string, object>();
                        requestValues.Add("commentId", o.CommentId);
                        var response = await WebApi.GetAsync<int>
                            (ShareData.AuthHelper.ResourceServer, "Comment/AddLike", requestValues);
                        // A result above zero flips the local state to match; for example, an
                        // unliked comment with 3 likes becomes liked with 4. A zero result or an
                        // exception leaves the item unchanged.
                        if (response.ResponseResult > 0)
                        {
                            o.IsLike = !o.IsLike;
                            if (o.IsLike)
                                o.LikeCount += 1;
                            else
                                o.LikeCount -= 1;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            });

        /// <summary>
        /// 更改当前区域为选中评论，刷新相关数据
        /// </summary>
        ICommand _viewCommentCommand;
        public ICommand ViewCommentCommand =>
            _viewCommentCommand ??
            new Command<CommentDetail>(async (o) =>
            {
                if (o != null)
                {
                    var route = Shell.Current.CurrentState;
                    // The comment's ids and its URL-encoded text go into the query string of a
                    // ContentCommentPage pushed under the current route, so that page opens for
                    // this comment.
                    await Shell.Current.GoToAsync($"{route.Location}/ContentCommentPage?categoryId={o.CategoryId}&contentId={o.ContentId}&commentId={o.CommentId}&note={System.Web.HttpUtility.UrlEncode(o.CommentText)}");
                }
            });

        /// <summary>
        /// 查看原文内容
        /// </summary>
        ICommand _viewCommentTextCommand;
        public ICommand ViewCommentTextCommand =>
            _viewCommentTextCommand ??
            new Command(async (o) =>
            {
                // A CommentDetail parameter previews that row's comment. Without one, a reply page
                // previews its own CommentId, and the top-level page does nothing.
                CommentDetail item = o as CommentDetail;
                if (item != null)
                {
                    await ContentPage.Navigation.PushAsync(new ContentCommentPreviewPage(item.CommentId));
                }
                else
                {
                    if(CommentId>0)
                        await ContentPage.Navigation.PushAsync(new ContentCommentPreviewPage(CommentId));
                }
            });

        ICommand _replyCommand;
        public ICommand ReplyCommand =>
            _replyCommand ??
            new Command<CommentDetail>(async (o) =>
            {
                if (o != null)
                {
                    if (string.IsNullOrEmpty(Settings.PhoneNumber))
                    {
                        var route = Shell.Current.CurrentState;
                        await Shell.Current.GoToAsync($"{route.Location}/MyPhoneNumberPage");
                    }
                    else
                        await PopupNavigation.Instance.PushAsync(new ContentCommentAddPage(0, 0, o.CommentId));
                }
            });

        public ICommand DeleteCommand =>
            new Command<CommentDetail>(async (o) =>
            {
                if (o != null)
                {
                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                    var requestValues = new Dictionary<string, object>();
                    requestValues.Add("commentId", o.CommentId);
                    var response = await WebApi.PostAsync<int>
                        (ShareData.AuthHelper.ResourceServer, "Comment/Delete", requestValues);
                    // A result above zero means the delete succeeded, and the item is then removed
                    // from the local list instead of reloading.
                    if (response.ResponseResult > 0)
                    {
                        // A top-level match is removed and CommentCount decremented. Otherwise
                        // each row's Childs are searched, and the first reply with that id is
                        // removed and its row's ChildCount decremented. Deleting a reply does not
                        // change CommentCount.
                        var item = CommentItems.FirstOrDefault(m => m.CommentId == o.CommentId);
                        if (item != null)
                        {
                            CommentItems.Remove(item);
                            CommentCount--;
                        }
                        else
                        {
                            foreach (var data in CommentItems)
                            {
                                var chilitem = data.Childs.FirstOrDefault(m => m.CommentId == o.CommentId);
                                if(chilitem !=  null )
                                {
                                    data.Childs.Remove(chilitem);
                                    data.ChildCount--;
                                    return;
                                }
                            }
                        }
                    }
                }
            });

        #endregion// 点击事件定义

        #region 获取页面数据

        /// <summary>
        /// 获取动态评论
        /// </summary>
        public async Task LoadCommentsAsync(bool isrefresh = false)
        {
            try
            {
                // A refresh clears the selection and the finished flag, restarts at page 1 and
                // empties the list before fetching.
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    PageNumber = 1;

                    _commentItems.Clear();
                }

                // After a short page has arrived, no more requests are made until a refresh.
                if (IsLoadFinish)
                    return;

                LoadStatus = CollectionLoadStatus.StartLoading;

                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var requestValues = new Dictionary<string, object>();
                requestValues.Add("commentId", CommentId);
                requestValues.Add("categoryId", CategoryId);
                requestValues.Add("contentId", ContentId);

                requestValues.Add("pagesize", PageSize);
                // The page number advances only when the server returns the page, so a failed
                // request is asked for again on the next call.
                requestValues.Add("page", PageNumber);

                var response = await WebApi.GetAsync<List<CommentDetail>>
                    (ShareData.AuthHelper.ResourceServer, "Comment/Search", requestValues);
                string idsAll = "";
                if (response.ResponseResult != null)
                {
                    PageNumber++;
                    // A page shorter than PageSize marks the end. With a PageSize of 20, for
                    // example, 7 returned items finish loading, while exactly 20 allow another
                    // request.
                    IsLoadFinish = response.ResponseResult.Count < PageSize;

                    var items = new List<CommentDetail>();
                    // Items whose ParentId equals CommentId become rows. Their ids are collected
                    // comma-separated in idsAll for the like lookup, for example "12,15,".
                    foreach (var item in response.ResponseResult.Where(m => m.ParentId == CommentId))
                    {
                        idsAll += item.CommentId.ToString() + ",";

                        // CommentCount is taken from a row's ResTotal only while it is still zero,
                        // so later pages keep the first value.
                        if (CommentCount == 0)
                            CommentCount = item.ResTotal;

                        //用户头像
                        item.HeadUrl = Utility.GetAvatarSourceUrl(item.UserId);
                        //评论摘要显示
                        string lastData = Utility.GetTextStartLines(item.CommentText, 2);
                        // The length test uses the full text, but the cut is made on its first two
                        // lines, keeping at most 100 characters of them.
                        if (item.CommentText.Length >= MAXLENGTH)
                        {
                            // For example, a 250-character single-line text becomes its first 100
                            // characters plus "...". A 120-character text whose first two lines
                            // hold 30 characters keeps those 30 plus "...".
                            item.CommentText = lastData.Substring(0, Math.Min(MAXLENGTH, lastData.Length)) + "...";
                            item.MoreText = "查看";
                        }
                        else
                        {
                            item.CommentText = lastData;
                        }
                        items.Add(item);
                    }
                    //回应处理
                    foreach (var item in items)
                    {
                        // Second pass: every item in the same response whose ParentId is a row's
                        // id goes into that row's Childs and is shortened the same way. A reply
                        // whose parent is not a row of this response is not attached anywhere.
                        foreach (var chititem in response.ResponseResult.Where(m => m.ParentId == item.CommentId))
                        {
                            item.Childs.Add(chititem);
                            //评论摘要显示
                            string lastData = Utility.GetTextStartLines(chititem.CommentText, 2);
                            if (chititem.CommentText.Length >= MAXLENGTH)
                            {
                                chititem.CommentText = lastData.Substring(0, Math.Min(MAXLENGTH, lastData.Length)) + "...";
                                chititem.MoreText = "查看";
                            }
                            else
                            {
                                chititem.CommentText = lastData;
                            }
                        }
                    }
                    // The rows are added as one range, so the list gets a single Add notification.
                    _commentItems.AddRange(items, NotifyCollectionChangedAction.Add);
                    //获取评论是否是已赞
                    Device.BeginInvokeOnMainThread(
                        async () =>
                        {
                            if (!string.IsNullOrEmpty(idsAll) && idsAll.EndsWith(","))
                            {
                                // The trailing comma is removed, so "12,15," becomes "12,15", and
                                // the string is posted as the request body.
                                idsAll = idsAll.Substring(0, idsAll.Length - 1);
                                var likeResponse = await WebApi.PostAsync<List<long>>
                                                (ShareData.AuthHelper.ResourceServer,
                                                "Comment/GetLikes",
                                                idsAll);
                                if (likeResponse.ResponseResult != null)
                                {
                                    foreach (var id in likeResponse.ResponseResult)
                                    {
                                        var item = items.FirstOrDefault(m => m.CommentId == id);
                                        if (item != null)
                                            item.IsLike = true;
                                    }
                                }
                            }
                        }
                        );
                }

                await Task.Delay(100);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception)
            {
                // Any exception only ends the loading state; no error is shown.
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
        }
        #endregion// 获取页面数据
    }

}
