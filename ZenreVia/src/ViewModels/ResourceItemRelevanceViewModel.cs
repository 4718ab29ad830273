/*
 * Lists up to 20 resources related to ResItem. LoadData fetches the list, tidies the duration,
 * price and title of each item, and merges comment counts from a second request. LoadResources
 * then pushes the list into ResourceItems and switches between the empty-message and list states.
 * DataModel.MediaDurationTimes is asked about items still lacking a duration. ExecuteLoadData
 * wraps the load in IsBusy and sets FirstLoad, which stops CheckRefresh from loading again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;
using XamControls.Helpers;


namespace ZenreVia.ViewModels
{
    public class ResourceItemRelevanceViewModel : BaseViewModel
    {
        private DataModel dataModel;
        /// <summary>
        /// Created once and never replaced. ResourceItems exposes it read-only, so bindings keep
        /// the same instance while ReplaceRange swaps its contents.
        /// </summary>
        private ObservableRangeCollection<View_Resource> _resourceItems = new ObservableRangeCollection<View_Resource>();


        private ICommand _refreshCommand;
        private bool _isNoMessage;
        private bool _isListView;
        private View_Resource _resItem;



        public bool FirstLoad { get; set; }
        #region RelevanceViewModel of Constructors
        public ResourceItemRelevanceViewModel()
        {
            dataModel = App.DataModel;
            this.Title = "相关微课";
            // Both flags start equal to IsOffline until a load sets them.
            IsNoMessage = IsOffline;
            IsListView = IsOffline;
        }
        #endregion

        #region Functions Property

        public bool IsNoMessage
        {
            get { return _isNoMessage; }
            set
            {
                SetProperty(ref _isNoMessage, value);
            }
        }

        public bool IsListView
        {
            get { return _isListView; }
            set
            {
                SetProperty(ref _isListView, value);
            }
        }


        /// <summary>
        /// Assigns and notifies directly, raising the change even when the same resource is set
        /// again.
        /// </summary>
        public View_Resource ResItem
        {
            get { return _resItem; }
            set
            {
                _resItem = value;
                OnPropertyChanged("ResItem");
            }
        }

        public ObservableRangeCollection<View_Resource> ResourceItems
        {
            get
            {
                return _resourceItems;
            }
        }
        #endregion


        #region Function Load Resource From API

        /// <summary>
        /// Clears the list first only when isrefresh is true. A null ResItem switches to the
        /// empty-message state. A null result from LoadData, caused by an error or an offline
        /// check, leaves the flags and list untouched. Exceptions are swallowed.
        /// </summary>
        public async Task LoadResources(bool isrefresh = false)
        {
            if (!IsInline)
                return;

            await Task.Delay(0);
            try
            {
                if (isrefresh)
                {
                    _resourceItems.Clear();
                }

                if (ResItem == null)
                {
                    IsNoMessage = true;
                    IsListView = false;
                    return;
                }

                var Resources = await LoadData();

                if (Resources != null)
                {
                    if (Resources.Count > 0)
                    {
                        IsNoMessage = false;
                        IsListView = true;
                        var ids = "";
                        foreach (var item in Resources)
                        {
                            // Formatting with "{0}" turns a null Name into an empty string and
                            // leaves other names as they are.
                            item.Name = string.Format("{0}", item.Name);
                            // Strips a leading "00:" or "0:" from the duration. Example: "00:05:30"
                            // becomes "05:30".
                            item.DurationTime = Utility.TrimDuration(item.DurationTime);
                            // Collects the ids of items still without a duration after trimming.
                            // For example, items 7 (empty), 9 ("05:30") and 12 (empty) give
                            // "7,12," before the comma is trimmed.
                            if (string.IsNullOrEmpty(item.DurationTime))
                            {
                                ids += item.ResourceId + ",";
                            }
                        }
                        if (!string.IsNullOrEmpty(ids))
                        {
                            ids = ids.Substring(0, ids.Length - 1);
                        }
                        // ReplaceRange replaces the whole contents, so the list holds only this
                        // load's results whatever isrefresh was.
                        _resourceItems.ReplaceRange(Resources);
                        // ids may be an empty string when every item already had a duration.
                        dataModel.MediaDurationTimes(ids, _resourceItems);
                    }
                    else
                    {
                        IsNoMessage = true;
                        IsListView = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Function Access Data
        /// <summary>
        /// Returns null when IsInline is false, when ResItem is null, when the response has no
        /// result, or on any exception. Otherwise it returns the fetched items, modified in place.
        /// </summary>
        private async Task<List<View_Resource>> LoadData()
        {
            if (!IsInline)
                return null;
            if (ResItem == null)
                return null;
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var para = new Dictionary<string, object>() { };
                para.Add("id", _resItem.ResourceId);
                para.Add("num", "20");
                var result = await WebApi.GetAsync<List<View_Resource>>(App.DataModel.AuthHelper.ResourceServer, "Resource/ResourceRelevances", para);
                string ids = "";
                if (result.ResponseResult != null)
                {
                    foreach (var item in result.ResponseResult)
                    {
                        ids += item.ResourceId + ",";
                        item.DurationTime = Utility.TrimDuration(item.DurationTime);
                        // Formats the price with two decimals. For example, a Price of 12.5
                        // becomes "¥12.50".
                        item.PriceString = string.Format("¥{0}", item.Price.ToString("0.00"));

                        // Cuts a trailing " ￥…" price suffix from the title, so "Intro ￥9.9"
                        // becomes "Intro". Index 0 is excluded, so a title that starts with the
                        // suffix is kept. A null HeadTitle throws and is caught below, making the
                        // method return null.
                        var index = item.HeadTitle.LastIndexOf(" ￥");
                        if (index > 0)
                        {
                            item.HeadTitle = item.HeadTitle.Substring(0, index);
                        }
                    }
                    if (!string.IsNullOrEmpty(ids))
                    {
                        ids = ids.Substring(0, ids.Length - 1);
                        para = new Dictionary<string, object>() { };
                        para.Add("categoryId", 0);
                        para.Add("ids", ids);
                        var apiResult2 = await WebApi.PostAsync<List<CommentCount>>(App.DataModel.AuthHelper.ResourceServer, "Comment/GetComments", para);
                        if (apiResult2.ResponseResult != null)
                        {
                            foreach (var comment in apiResult2.ResponseResult)
                            {
                                // Copies each count to the first item whose ResourceId matches the
                                // comment's ContentId. Counts with no matching item are ignored.
                                var model = result.ResponseResult.Where(m => m.ResourceId == comment.ContentId).FirstOrDefault();
                                if (model != null)
                                {
                                    model.CommentsCount = comment.CommentsCount;
                                }
                            }
                        }
                    }
                    return result.ResponseResult;
                }

            }
            catch (Exception)
            {
            }


            return null;
        }

        #endregion

        #region Functions Event

        #region Command  刷新

        public ICommand RefreshCommand
        {
            get
            {
                // CanExecute is evaluated as !IsBusy. The action calls ExecuteLoadData(false), so
                // it does not clear the list before reloading.
                return _refreshCommand ?? (_refreshCommand = new Xamarin.Forms.Command(async () => await ExecuteLoadData(false), () => CanExecuteRefreshCommand()));
            }
        }

        public bool CanExecuteRefreshCommand()
        {
            return !IsBusy;
        }
        #endregion

        #region Command  评论
        private ICommand _commentCommand;

        public ICommand CommentCommand
        {
            get
            {
                return _commentCommand ?? (_commentCommand = new Xamarin.Forms.Command<View_Resource>(
                async (View_Resource o) =>
                                   {
                                       if (o != null)
                                           await ((NavigableElement)ContentPage).Navigation.PushAsync(new ContentCommentPage(0, o.ResourceId, 0, o.HeadTitle));
                                   }));
            }
        }
        #endregion

        #region Command  查看详细
        private ICommand _viewCommand;

        public ICommand ViewCommand
        {
            get
            {
                return _viewCommand ?? (_viewCommand = new Xamarin.Forms.Command<View_Resource>(
                async (View_Resource o) =>
                   {
                       // Hands the resource and course ids, together with the current page, to
                       // DataModel.ReadResourceAsync.
                       if (o != null)
                           await App.DataModel.ReadResourceAsync(o.ResourceId, o.CourseId, this.ContentPage);
                   }));
            }
        }

        #endregion

        /// <summary>
        /// The isrefresh argument is ignored and LoadResources always gets false. LoadResources
        /// swallows its own exceptions, so IsBusy is reset after the await.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            IsBusy = true;
            await this.LoadResources(false);
            IsBusy = false;

            dataModel.HasChanged = false;
            FirstLoad = true;
        }



        /// <summary>
        /// Loads only while FirstLoad is false. Any completed ExecuteLoadData sets it, even one
        /// that returned early.
        /// </summary>
        public override async Task CheckRefresh()
        {
            if (FirstLoad)
                return;

            await this.ExecuteLoadData(true);
        }



        #endregion

    }
}
