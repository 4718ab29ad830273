/*
 * Loads comments for ResItem from a web API one page at a time and formats each entry's display
 * name. A placeholder "load more" row with DicussId -1 is kept at the end of the list until a
 * short page marks the last one. ExecuteLoadData wraps a load with IsBusy and sets FirstLoad, so
 * CheckRefresh triggers a refresh-load only while FirstLoad is still false. LoadMoreCommand fires
 * only for the placeholder row and appends the next page. IsNoMessage and IsListView switch the
 * view between an empty message and the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using ZenreVia.Common;
using System.Windows.Input;
using ZenreVia.Model;
using System.Net.Http;

namespace ZenreVia.ViewModels
{
    public class ResourceItemCommentViewModel : BaseViewModel
    {
        DataModel dataModel;
        public bool FirstLoad { get; set; }
        public ResourceItemCommentViewModel()
        {
            dataModel = App.DataModel;
            Title = "评论";
            Icon = "Messages01.png";
            IsBusy = false;
            // Both flags start equal to IsOffline; LoadDicusses later sets them as a pair, one
            // true and one false.
            IsNoMessage = IsOffline;
            IsListView = IsOffline;

        }
        private View_Resource _resItem;
        /// <summary>
        /// 点击评论按钮的主体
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

        /// <summary>
        /// page holds the next page to fetch; LoadData increments it only when a request returns
        /// a result.
        /// </summary>
        private int pageSize = 20;
        private int page = 1;

        private ObservableRangeCollection<view_Course_Resource_Dicuss> _dicussItems = new ObservableRangeCollection<view_Course_Resource_Dicuss>();

        private ICommand _refreshCommand;
        private ICommand _loadMoreCommand;
        private bool _isMoreBusy;//加载中
        /// <summary>
        /// LoadData sets this when a page has fewer than pageSize items; while it is false, a
        /// placeholder row is appended after each loaded page.
        /// </summary>
        private bool isLoadFinish;//一般讨论加载完

        private bool _isNoMessage;
        private bool _isListView;

        public bool IsMoreBusy
        {
            get { return _isMoreBusy; }
            set { SetProperty(ref _isMoreBusy, value, "IsMoreBusy"); }
        }
        public bool IsNoMessage
        {
            get { return _isNoMessage; }
            set { SetProperty(ref _isNoMessage, value, "IsNoMessage"); }
        }
        public bool IsListView
        {
            get { return _isListView; }
            set { SetProperty(ref _isListView, value, "IsListView"); }
        }
        public ObservableRangeCollection<view_Course_Resource_Dicuss> DicussItems { get { return _dicussItems; } }

        /// <summary>
        /// 下拉刷新，滚动到尾部加载，或者进入页面时加载
        /// </summary>
        public async Task LoadDicusses(bool isrefresh = false)
        {
            // When offline, the method returns before anything changes, so the list and the paging
            // state are kept.
            if (!IsInline)
            {
                return;
            }
            try
            {
                // A refresh resets paging to page 1 and empties the list before the request, so a
                // failed request leaves the list empty.
                if (isrefresh)
                {
                    page = 1;
                    _dicussItems.Clear();//清空
                    isLoadFinish = false;
                }
                if (_resItem == null)
                {
                    IsNoMessage = true;
                    IsListView = false;
                    return;
                }
                List<view_Course_Resource_Dicuss> items = await LoadData();
                if (items != null)
                {
                    if (items.Count > 0)
                    {
                        IsNoMessage = false;
                        IsListView = true;
                        // The date format has no leading zeros on month or day.
                        foreach (var x in items)
                            x.Name = string.Format("{0} 发表于 {1}", x.UserName, x.CreateDate.ToString("yyyy-M-d"));

                        if (!isrefresh)
                        {
                            // When appending, the existing placeholder row is removed first so
                            // that it stays last rather than ending up in the middle of the list.
                            view_Course_Resource_Dicuss item = _dicussItems.Where((e) => e.DicussId == -1).FirstOrDefault();
                            _dicussItems.Remove(item);
                            _dicussItems.AddRange(items);
                        }
                        else
                        {
                            _dicussItems.ReplaceRange(items);
                        }

                        // Example: with pageSize 20, a page of 20 items leaves isLoadFinish false
                        // and a placeholder is added. A page of 7 sets it true, so no placeholder
                        // is added and paging ends.
                        if (!isLoadFinish)
                        {
                            var newItem = new view_Course_Resource_Dicuss();
                            newItem.DicussId = -1;
                            newItem.DicussText = "加载更多...";
                            newItem.Name = "";
                            _dicussItems.Add(newItem);

                        }
                    }
                    else
                    {
                        // An empty page on a load-more call leaves the list as it is; only a
                        // refresh switches the view to the empty message.
                        if (isrefresh)
                        {
                            IsNoMessage = true;
                            IsListView = false;
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 执行加载
        /// </summary>
        /// <returns></returns>
        public override async Task ExecuteLoadData(bool isrefresh=false)
        {
            IsBusy = true;
            await Task.Delay(0);
            await LoadDicusses(isrefresh);

            IsBusy = false;
            // Update timestamp for lastview now that we know we used this configuration to load it
            dataModel.Configuration.ConfigurationApplied();

            FirstLoad = true;
        }
        /// <summary>
        /// 页面显示，检查是否需要下拉刷新
        /// </summary>
        public override async Task CheckRefresh()
        {
            if (!FirstLoad)
            {
                await ExecuteLoadData(true);
            }
        }
        public ICommand RefreshCommand
        {
            get { return _refreshCommand ?? new Command(async () => await ExecuteLoadData(true), () => { return CanExecuteRefreshCommand(); }); }
        }
        public ICommand LoadMoreCommand
        {
            get { return _loadMoreCommand ?? new Command<view_Course_Resource_Dicuss>(async (e) => await ExecuteLoadMoreCommand(e), CanExecuteLoadMoreCommand); }
        }
        /// <summary>
        /// A refresh can run only while neither a full load nor a load-more is in progress.
        /// </summary>
        public bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy && !IsBusy;
        }

        public bool CanExecuteLoadMoreCommand(view_Course_Resource_Dicuss item)
        {
            if (_dicussItems == null || _dicussItems.Count == 0 || item == null)
            {
                return false;
            }
            // Load-more runs only for the placeholder row (DicussId -1) and only while no other
            // load is running.
            return !IsBusy && !IsMoreBusy && _dicussItems.Count != 0 && item.DicussId == -1;
        }
        public async Task ExecuteLoadMoreCommand(view_Course_Resource_Dicuss item)
        {
            IsMoreBusy = true;
            await Task.Delay(0);
            // The tapped item itself is not used; the next page comes from the stored page
            // counter.
            await LoadDicusses(false);
            IsMoreBusy = false;
        }
        private async Task<List<view_Course_Resource_Dicuss>> LoadData()
        {
            if (_resItem == null)
                return null;
            try
            {
                // The resource id, page size and page number are sent as the request parameters.
                var response = await WebApi.GetAsync<List<view_Course_Resource_Dicuss>>("http://contents.coursesite.example", "Resource/GetDicusses", new Dictionary<string, object>() 
				    {
                                   { "id",_resItem.ResourceId },
                                   { "pagesize",pageSize },
				                   {"page",page}
				    });
                if (response.ResponseResult != null)
                {
                    // A page shorter than pageSize is taken as the last one. page advances only on
                    // a non-null result, so after a failure the next call asks for the same page
                    // again.
                    this.isLoadFinish = response.ResponseResult.Count < pageSize;
                    page++;
                    return response.ResponseResult;
                }
            }
            catch (Exception)
            { }
            // Null means there is no ResItem, the result was null, or an exception occurred;
            // LoadDicusses then makes no further change to the list.
            return null;
        }

    }
}
