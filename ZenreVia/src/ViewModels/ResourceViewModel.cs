/*
 * Drives a searchable, paged list of lessons (View_Resource) under one catalogue node, together
 * with a breadcrumb path (TocItems) and the node's children (CourseTocItems). SelectedBagItem
 * fixes the root TocId/TocTitle, and CurrentTocId picks the node whose lessons are listed.
 * searchText and TeacherUserId filter the Resource/Search request that LoadData makes.
 * LoadResources wraps LoadData: it resets or advances the shared page counter, replaces or appends
 * rows, keeps a placeholder row with ResourceId -1 at the end while more pages remain, then fills
 * in comment counts and duration/ownership data. The commands and ChangeTocAsync change
 * CurrentTocId or the search text and rerun these loads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Threading.Tasks;

using Xamarin.Forms;
using System.Windows.Input;
using System.Collections.Specialized;
using System.Linq;
using ZenreVia.Helpers;

namespace ZenreVia.ViewModels
{
    using global::XamControls.Helpers;

    using ZenreVia.Models;
    using ZenreVia.Pages;

    
    public class ResourceViewModel : BaseViewModel
    {
        private DataModel dataModel;

        /// <summary>
        /// 当前目录Id
        /// </summary>
        public int CurrentTocId { get; set; }

        /// <summary>
        /// When set, ExecSearchCommand copies its Text into searchText; when it is null, the
        /// previous search text is reused.
        /// </summary>
        public SearchBar SearchBar { get; set; }


        /// <summary>
        /// 首次进入是否已经加载过
        /// </summary>
        public bool FirstLoad { get; set; }

        /// <summary>
        /// page is the next page to request; LoadData increments it after each reply and a
        /// refresh resets it to 1.
        /// </summary>
        int pageSize = 20;
        int page = 1;
        /// <summary>
        /// Backing list for ResourceItems. There is no setter, so the bound instance stays the same
        /// and rows change only through AddRange, ReplaceRange, Remove and Add.
        /// </summary>
        private ObservableRangeCollection<View_Resource> _resourceItems = new ObservableRangeCollection<View_Resource>();
        private ObservableCollection<TocPath> _tocItems = new ObservableCollection<TocPath>();
        private ObservableRangeCollection<Course_Toc> _courseTocItems = new ObservableRangeCollection<Course_Toc>();


        public ResourceViewModel(string courseName)
        {
            this.dataModel = App.DataModel;
            Title = string.Format("微课 - {0}", courseName);
            // isLoadResources starts false so that the first LoadResources call is not turned
            // away.
            IsBusy = false;
            isLoadResources = false;

        }

        

        //// 查找按钮command
        private Command _execSearchCommand;

        //// 查找按钮command
        public Command ExecSearchCommand
        {
            get
            {
                return _execSearchCommand ?? (_execSearchCommand = new Command(
                            async () =>
                            {
                                await Task.Delay(0);
                                // A search is turned away while IsBusy is set. Raising both busy
                                // flags makes the CanExecute checks of RefreshCommand and
                                // LoadMoreCommand return false until the search ends.
                                if (IsBusy)
                                {
                                    return;
                                }

                                IsBusy = true;
                                IsMoreBusy = true;
                                isLoadFinish = false;
                                if (SearchBar != null)
                                {
                                    this.searchText = SearchBar.Text;
                                }

                                await LoadResources(true);
                                IsBusy = false;
                                IsMoreBusy = false;
                            }));
            }
        }

        /// <summary>
        /// Becomes true once a reply holds fewer than pageSize rows. While it is false,
        /// LoadResources appends the ResourceId -1 placeholder that LoadMoreCommand depends on.
        /// </summary>
        private bool isLoadFinish;

        private string searchText;
                                      

        /// <summary>
        /// Re-entry guard for LoadResources. It is set before the first await and cleared on every
        /// path that set it, so a call made meanwhile returns at once without loading.
        /// </summary>
        private bool isLoadResources;

        private bool _isMoreBusy;
        public bool IsMoreBusy
        {
            get
            {
                return _isMoreBusy;
            }
            set
            {
                SetProperty(ref _isMoreBusy, value);
            }
        }

        private int _teacherUserId;
        /// <summary>
        /// 0 means no teacher filter, and LoadData then sends an empty userid.
        /// </summary>
        public int TeacherUserId
        {
            get { return _teacherUserId; }
            set { SetProperty(ref _teacherUserId, value); }
        }

        private bool _hasTocChildren;
        /// <summary>
        /// LoadCourseToc resets this to false first and sets it true only when CourseTocItems ends
        /// up non-empty.
        /// </summary>
        public bool HasTocChildren
        {
            get { return _hasTocChildren; }
            set { SetProperty(ref _hasTocChildren, value); }
        }


        private bool _tocVisible;
        public bool TocVisible
        {
            get { return _tocVisible; }
            set { SetProperty(ref _tocVisible, value); }
        }

        /// <summary>
        /// 资源列表
        /// </summary>
        public ObservableRangeCollection<View_Resource> ResourceItems
        {
            get { return _resourceItems; }
        }

        /// <summary>
        /// 资源列表Toc
        /// </summary>
        public ObservableCollection<TocPath> TocItems
        {
            get { return _tocItems; }
            set { SetProperty(ref _tocItems, value); }
        }

        public ObservableRangeCollection<Course_Toc> CourseTocItems
        {
            get { return _courseTocItems; }
            set { SetProperty(ref _courseTocItems, value); }
        }


        /// <summary>
        /// A non-null item becomes the root: TocId and TocTitle take its values and the breadcrumb
        /// is reset to that one entry. CurrentTocId is not changed here, and a null item leaves
        /// TocId, TocTitle and TocItems as they were.
        /// </summary>
        public Course_Book_Show SelectedBagItem
        {
            get { return _selectedBagItem; }
            set
            {
                _selectedBagItem = value;
                if (_selectedBagItem != null)
                {
                    this.TocId = _selectedBagItem.TocId;
                    this.TocTitle = _selectedBagItem.TocTitle;
                    
                    TocItems.Clear();
                    TocItems.Add(new TocPath { title = this.TocTitle, tocId = this.TocId });
                }

                OnPropertyChanged("SelectedBagItem");
            }
        }

        private Course_Book_Show _selectedBagItem;


        private string _tocTitle;
        public string TocTitle
        {
            get { return _tocTitle; }
            set
            {
                
                SetProperty(ref _tocTitle, value);
                OnPropertyChanged("TocTitle");
            }
        }

        private int _tocId;
        public int TocId
        {
            get
            {
                return _tocId;
            }
            set
            {
                
                SetProperty(ref _tocId, value);
                OnPropertyChanged("TocId");
            }
        }



        /// <summary>
        /// 加载资源
        /// </summary>
        /// <param name="isrefresh"></param>
        /// <returns></returns>
        /// 
        public async Task LoadResources(bool isrefresh=false)
        {
            // Loads one page into ResourceItems. With isrefresh, page 1 replaces the list;
            // otherwise the next page is appended.
            if (isLoadResources)
            {
                return;
            }
            isLoadResources = true;


            if (!IsInline)
            {
                isLoadResources = false;
                return;
            }

            

            await Task.Delay(0);

            // lastPage lets a failed refresh restore the page counter, as noted below.
            int lastPage = page;
            try
            {
                if (isrefresh)
                {
                    page = 1;
                    isLoadFinish = false;
                }

                
                var list = await LoadData();
                // A failed refresh leaves the old rows in the list, so paging goes on after them.
                if (list == null && isrefresh)
                {
                    page = lastPage;
                }

                if (list != null)
                {
                    var resourceIds = "";
                    var resourceIdsAll = "";

                    foreach (View_Resource item in list)
                    {
                        // The interpolation turns a null Name into an empty string.
                        item.Name = $"{item.Name}";
                        // Strips a leading "00:" or "0:" from the duration; "00:03:25" becomes "03:25".
                        // Lessons whose duration ends up empty are collected for a separate
                        // duration lookup.
                        item.DurationTime = Utility.TrimDuration(item.DurationTime);
                        if (string.IsNullOrEmpty(item.DurationTime))
                        {
                            resourceIds = resourceIds + item.ResourceId.ToString() + ",";
                        }

                        resourceIdsAll = resourceIdsAll + item.ResourceId.ToString() + ",";
                    }

                    if (!string.IsNullOrEmpty(resourceIds))
                    {
                        // Trailing commas are dropped here. For example, ids 5 and 8 where only 8
                        // lacks a duration give resourceIds "8" and resourceIdsAll "5,8".
                        resourceIds = resourceIds.Substring(0, resourceIds.Length - 1);
                    }

                    if (!string.IsNullOrEmpty(resourceIdsAll))
                    {
                        resourceIdsAll = resourceIdsAll.Substring(0, resourceIdsAll.Length - 1);
                    }
                    
                   


                    //获取媒体长度
                    //获取是否已经拥有


                    if (!isrefresh)
                    {
                        // On an append, the old placeholder is removed first so that it stays
                        // last; when there is none, Remove gets null and the list is unchanged.
                        var remitem = ResourceItems.Where(e => e.ResourceId == -1).FirstOrDefault();
                        ResourceItems.Remove(remitem);


                        
                        _resourceItems.AddRange(list, NotifyCollectionChangedAction.Add);
                        
                    }
                    else
                    {

                        // A refresh replaces every row, including the old placeholder.
                        _resourceItems.ReplaceRange(list);
                    }


                    // With pageSize 20, a last page of exactly 20 rows still adds a placeholder.
                    // The next load then gets 0 rows, sets isLoadFinish, removes that placeholder
                    // and adds none back.
                    if (!isLoadFinish)
                    {

                        var item = new View_Resource();
                        item.ResourceId = -1;
                        item.HeadTitle = "";
                        item.Description = "";
                        item.Name = "";
                        ResourceItems.Add(item);
                    }

                    // Counts are requested for this page's ids only, with category 0, the same
                    // value CommentCommand passes. Each count goes to the first row in the whole
                    // list with a matching ResourceId.
                    if (!string.IsNullOrEmpty(resourceIdsAll))
                    {
                        var dic1 = new Dictionary<string, object>();
                        dic1.Add("categoryId", 0);
                        dic1.Add("ids", resourceIdsAll);


                        var response1 = await WebApi.PostAsync<List<CommentCount>>(App.DataModel.AuthHelper.ResourceServer, "Comment/GetComments", dic1);

                        if (response1.ResponseResult != null)
                        {
                            foreach (CommentCount comment in response1.ResponseResult)
                            {
                                var selchange = _resourceItems.Where(m => m.ResourceId == comment.ContentId).FirstOrDefault();

                                if (selchange != null)
                                {
                                    selchange.CommentsCount = comment.CommentsCount;
                                
                                }
                            }
                        }
                    }
                    

                    // Both helpers get this page's id strings but the whole _resourceItems
                    // collection, and they are called even when resourceIds is empty.
                    this.dataModel.MediaDurationTimes(resourceIds, _resourceItems);
                    this.dataModel.ResourcesHaveAlreadyOwned(resourceIdsAll, _resourceItems);
                }
            }
            catch (Exception ex)
            {
                // An exception ends the load after logging, and isLoadResources is still cleared
                // below.
                Debug.WriteLine(ex.StackTrace);
            }

            isLoadResources = false;
        }

        /// <summary>
        /// Rebuilds the breadcrumb starting from the root entry. When CurrentTocId is the root
        /// itself, the path is just the root; otherwise Course/TocPathTable is asked for the path
        /// of CurrentTocId.
        /// </summary>
        public async Task LoadTocs()
        {
            await Task.Delay(0);

            TocItems.Clear();
            TocItems.Add(new TocPath { title = this.TocTitle, tocId = this.TocId });

            if (CurrentTocId == this.TocId)
            {
                return;
            }

            // A failed request is swallowed and leaves only the root in the breadcrumb.
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                var dic = new Dictionary<string, object>();
                dic.Add("tocId", CurrentTocId);

                var response = await WebApi.GetAsync<List<TocPath>>(App.DataModel.AuthHelper.ResourceServer, "Course/TocPathTable", dic);

                if (response.ResponseResult != null)
                {
                    // Entries equal to the root id are never added, and the first entry that
                    // differs from it is skipped. For example, root 10 with a reply of 10, 3, 21,
                    // 35 gives the breadcrumb 10, 21, 35.
                    var skippedFirst = false;
                    foreach (TocPath item in response.ResponseResult)
                    {
                        if (!skippedFirst && item.tocId != TocId)
                        {
                            skippedFirst = true;

                        }
                        else if (item.tocId != TocId)
                        {
                            
                            TocItems.Add(item);
                        }
                    }
                }

            }
            catch (Exception ex)
            { }
        }



        /// <summary>
        /// 查询子目录
        /// </summary>
        /// <returns></returns>
        public async Task LoadCourseToc()
        {
            await Task.Delay(0);
            // The children of CurrentTocId come from Course/Tocs with courseId 0. A null reply
            // keeps the previous children, and HasTocChildren then follows their count; after an
            // exception HasTocChildren stays false.
            HasTocChildren = false;

            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                var dic = new Dictionary<string, object>();
                dic.Add("courseId", 0);
                dic.Add("parentId", CurrentTocId);

                var response = await WebApi.GetAsync<List<Course_Toc>>(App.DataModel.AuthHelper.ResourceServer, "Course/Tocs", dic);

                if (response.ResponseResult != null)
                {
                    CourseTocItems.ReplaceRange(response.ResponseResult);
                }

                if (CourseTocItems.Count > 0)
                {
                    HasTocChildren = true;
                }
            }
            catch (Exception ex)
            { }
        }


       

        /// <summary>
        /// A full reload runs in a fixed order: breadcrumb, children, then lessons. HasChanged on
        /// the shared DataModel is cleared and FirstLoad is set only after all three, so
        /// CheckRefresh does nothing once a load has completed.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!this.IsInline)
            {
                return;
            }


            IsBusy = true;

            await LoadTocs();
            await LoadCourseToc();
            await LoadResources(isrefresh);

            IsBusy = false;
            this.dataModel.HasChanged = false;
            this.FirstLoad = true;
        }

        public override async Task CheckRefresh()
        {

            

            if (!this.FirstLoad)
            {
                await this.ExecuteLoadData(true);
            }
        }


        private ICommand _refreshCommand;
       

        /// <summary>
        /// Runs a refreshing full load, but only while neither IsBusy nor IsMoreBusy is set.
        /// </summary>
        public ICommand RefreshCommand =>
            _refreshCommand ??
            (_refreshCommand = new Command(
                async () => await ExecuteLoadData(true),
                CanExecuteRefreshCommand));

        private ICommand _loadMoreCommand;
        /// <summary>
        /// Receives the row that triggered it. CanExecuteLoadMoreCommand accepts only the
        /// ResourceId -1 placeholder, and only when neither busy flag is set and the list is
        /// non-empty.
        /// </summary>
        public ICommand LoadMoreCommand => _loadMoreCommand ?? (_loadMoreCommand = new Command<View_Resource>(async (e) => await ExecuteLoadMoreCommand(e), CanExecuteLoadMoreCommand));

        private ICommand _tocCommand;
        public ICommand TocCommand => this._tocCommand ?? (this._tocCommand = new Command(
                                          () =>
                                              {
                                                  // This only shows the catalogue panel, and only when
                                                  // the hosting page is a ResourcePage.
                                                  var resourcepage = this.ContentPage as ResourcePage;

                                                  if (resourcepage != null)
                                                  {
                                                      TocVisible = true;
                                                  }
                                              }));

        private ICommand _okCommand;

        //// 确定Command
        public ICommand OkCommand => this._okCommand ?? (this._okCommand = new Command(
                                          async (obj) =>
                                              {
                                                  // Reloads for the current CurrentTocId while
                                                  // IsMoreBusy is raised: lessons first (refreshing),
                                                  // then breadcrumb and children. Nothing happens
                                                  // outside a ResourcePage.
                                                  var resourcepage = this.ContentPage as ResourcePage;

                                                  if (resourcepage != null)
                                                  {
                                                      this.IsMoreBusy = true;
                                                      await LoadResources(true);
                                                      await LoadTocs();
                                                      await LoadCourseToc();
                                                      this.IsMoreBusy = false;
                                                  }


                                              }));

        private ICommand _cancelCommand;

        private ICommand _selTocCommand;

        //// 选择目录Command
        public ICommand SelTocCommand => this._selTocCommand ?? (this._selTocCommand = new Command(
                                             async (obj) =>
                                                 {
                                                     // The tapped breadcrumb entry becomes CurrentTocId,
                                                     // and the same reload as OkCommand follows; an
                                                     // argument that is not a TocPath is ignored.
                                                     var toc = obj as TocPath;

                                                     if (toc != null)
                                                     {
                                                         this.CurrentTocId = toc.tocId;
                                                         this.IsMoreBusy = true;
                                                         await LoadResources(true);
                                                         await LoadTocs();
                                                         await LoadCourseToc();
                                                         this.IsMoreBusy = false;
                                                     }
                                         

                                                 }));

        //// 讨论评价
        private ICommand _commentCommand;


        //// 讨论评价
        public ICommand CommentCommand => this._commentCommand
                                                       ?? (this._commentCommand = new Command<View_Resource>
                                                        (
                                                            async o =>
                                                                {
                                                                    if (o != null)
                                                                    {
                                                                        // The first argument 0 is the same categoryId that
                                                                        // LoadResources sends to Comment/GetComments; a null
                                                                        // parameter does nothing.
                                                                        await this.ContentPage
                                                                            .Navigation.PushAsync(
                                                                                new ContentCommentPage(0, (long)o.ResourceId, 0, o.HeadTitle));
                                                                    }
                                                                }));

        //// 播放或者购买
        private ICommand _viewCommand;

        //// 播放或者购买
        public ICommand ViewCommand => this._viewCommand
                                           ?? (this._viewCommand = new Command<View_Resource>
                                               (
                                                   async o =>
                                                       {
                                                           if (o != null)
                                                           {
                                                               
                                                               // Passes the lesson's ResourceId and CourseId,
                                                               // together with the hosting page, to
                                                               // ReadResourceAsync.
                                                               await App.DataModel.ReadResourceAsync(o.ResourceId, o.CourseId, this.ContentPage);
                                                           }
                                                       }));


        public async Task ChangeTocAsync(int tocId)
        {

            // CurrentTocId is set even when ContentPage is not a ResourcePage, but the reload runs
            // only when it is.
            this.CurrentTocId = tocId;

            var resourcepage = this.ContentPage as ResourcePage;

            if (resourcepage != null)
            {
                this.IsMoreBusy = true;
                await LoadResources(true);
                await LoadTocs();
                await LoadCourseToc();
                this.IsMoreBusy = false;
            }
        }



        public bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy && !IsBusy;
        }

        public bool CanExecuteLoadMoreCommand(View_Resource item)
        {
            if (_resourceItems == null || ResourceItems.Count == 0 || item == null)
            {
                return false;
            }

            return !IsBusy && !IsMoreBusy && ResourceItems.Count != 0 && item.ResourceId == -1;
        }
        

        public async Task ExecuteLoadMoreCommand(View_Resource item)
        {
            // A non-refresh LoadResources appends the next page; while it runs, IsMoreBusy makes
            // the CanExecute checks of LoadMoreCommand and RefreshCommand fail.
            IsMoreBusy = true;
            await Task.Delay(0);
            await LoadResources();
            IsMoreBusy = false;
        }


        /// <summary>
        /// Fetches the next page of lessons; the page counter advances only after a reply, so a
        /// failed page is asked for again. Returns null on failure.
        /// </summary>
        private async Task<List<View_Resource>> LoadData()
        {
            try
            {

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                var dic = new Dictionary<string, object>();
                dic.Add("id", CurrentTocId);
                // TeacherUserId 0 is sent as an empty userid, and a null searchText becomes an
                // empty string through the interpolation.
                dic.Add("userid", TeacherUserId == 0 ? "" : TeacherUserId.ToString());
                dic.Add("appraisalResult", "");
                dic.Add("searchtext", $"{searchText}");
                dic.Add("pagesize", pageSize);
                // The current page is sent; it steps only after a reply, e.g. page 1 is sent and
                // page becomes 2.
                dic.Add("page", page);
              

                var response = await WebApi.GetAsync<List<View_Resource>>(App.DataModel.AuthHelper.ResourceServer, "Resource/Search", dic);

                if (response.ResponseResult != null)
                {
                    page++;
                    // A short page ends paging: with pageSize 20, a reply of 13 rows sets
                    // isLoadFinish and one of 20 does not.
                    isLoadFinish = response.ResponseResult.Count < pageSize;

                    foreach (View_Resource row in response.ResponseResult)
                    {
                        row.DurationTime = Utility.TrimDuration(row.DurationTime);
                        // The price gets two decimals; for example, 12.5 gives "¥12.50".
                        row.PriceString = string.Format("¥{0}", row.Price.ToString("0.00"));

                        //判断是否免费 免费的为 "(虚)xxx ¥"  转换为  "(虚)xxx"
                        var hindex = row.HeadTitle.LastIndexOf(" ￥");
                        // The title is cut at the last " ￥", written with the full-width sign
                        // unlike the ¥ in PriceString, so "Intro ￥" becomes "Intro". Because
                        // hindex must be above 0, a title that starts with " ￥" is kept as it is.
                        if (hindex > 0)
                        {
                            row.HeadTitle = row.HeadTitle.Substring(0, hindex);
                        }
                    }

                    return response.ResponseResult;
                }
            }
            catch (Exception exception)
            {
                Debug.WriteLine(exception.StackTrace);
            }

            return null;
        }



    }
}
