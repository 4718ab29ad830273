/*
 * Lets the user browse a tree of course entries from the resource server and toggle resources into
 * an attachment list that the caller owns, with at most five attachments. TocCommand opens the
 * tree panel and fills TocItems with the children of CurrentTocPath. ChangeTocAsync handles a
 * picked entry: it trims and extends the TocPathItems breadcrumb and fetches the next level. Only
 * after an entry with Lb 3 becomes CurrentTocPath can LoadResources page through Resource/Search
 * into ResourceItems, keeping a placeholder row with ResourceId -1 at the end to drive load-more.
 * Selection state runs both ways: loaded rows already in the attachment list are marked selected,
 * and toggling a row adds or removes its attachment and sends a MessagingCenter message.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

using System.ComponentModel;
using System.Windows.Input;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using XamControls.Helpers;
using ZenreVia.Models;
using ZenreVia.Common;
using ZenreVia.Helpers;

namespace ZenreVia.ViewModels
{
    public class ResourceSelViewModel : BaseViewModel
    {
		/// <summary>
		/// Taken from App.DataModel once in the constructor; LoadResources passes each loaded page
		/// to it, and ExecuteLoadData clears its HasChanged flag.
		/// </summary>
		readonly DataModel dataModel;
        ICommand _refreshCommand;
        ICommand _loadMoreCommand;
        ICommand _tocCommand;
        ICommand _okCommand;
        ICommand _cancelCommand;
        ICommand _selTocCommand;

        public TocPath CurrentTocPath { get; set; }
        public Xamarin.Forms.SearchBar SearchBar { get; set; }

        /// <summary>
        /// Paging state for Resource/Search: page is the next page to request and starts at 1.
        /// isLoadFinish turns true once a response returns fewer than pageSize rows. searchText is
        /// set only by ExecSearchCommand.
        /// </summary>
        int pageSize = 20;
        int page = 1;
        bool isLoadFinish = false;
        string searchText;
        /// <summary>
        /// Re-entrance guard for LoadResources, so a load-more and a refresh cannot both fetch and
        /// append at the same time.
        /// </summary>
        bool isLoadResources = false;

        public bool FirstLoad { get; set; }
        /// <summary>
        /// Holds the caller's collection by reference, so every add or remove made here is seen by
        /// the caller. Each item of type Torsavio stores its FilePathName as "ResourceId,CourseId".
        /// </summary>
        ObservableCollection<Models.Inform.AttachmentPickFile> attachmentPickFileItems;

        public ResourceSelViewModel(ObservableCollection<Models.Inform.AttachmentPickFile> attachmentPickFileItems)
        {
            dataModel = App.DataModel;
            this.attachmentPickFileItems = attachmentPickFileItems;

            Title = "挑选微课";
            IsBusy = false;
            isLoadResources = false;
            TocVisible = false;
            HasTocChildren = true;

            // Seeds the breadcrumb with a root entry whose Lb is 0. ChangeTocAsync never removes
            // entries with Lb 0, so this root always stays first.
            TocPathItems.Add(new TocPath { Lb = 0, id = 0, title = "学段" });
        }

        Command _execSearchCommand;
        public Command ExecSearchCommand
        {
            get
            {
                // The command is created once and cached. Unlike the getters below, it stores
                // itself in its backing field.
                return _execSearchCommand ?? (_execSearchCommand = new Command(async () => {
                    await Task.Delay(0);

                    // A search started while IsBusy is set is dropped rather than queued.
                    if (IsBusy == true)
                    {
                        return;
                    }

                    IsBusy = true;
                    IsMoreBusy = true;
                    isLoadFinish = false;

                    // Without an attached SearchBar, the previous searchText, or null, is reused.
                    if (SearchBar != null)
                    {
                        searchText = SearchBar.Text;
                    }

                    // Runs as a refresh, so paging restarts at page 1 and the list is replaced
                    // rather than appended to.
                    await LoadResources(true);

                    IsBusy = false;
                    IsMoreBusy = false;
                }));
            }
        }

        bool _isMoreBusy;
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

        int _teacherUserId;
        public int TeacherUserId
        {
            get { return _teacherUserId; }
            set { SetProperty(ref _teacherUserId, value); }
        }

        bool _hasTocChildren;
        public bool HasTocChildren
        {
            get { return _hasTocChildren; }
            set { SetProperty(ref _hasTocChildren, value); }
        }

        bool _tocVisible;
        public bool TocVisible
        {
            get { return _tocVisible; }
            set { SetProperty(ref _tocVisible, value); }
        }

        /// <summary>
        /// Loaded rows, plus a trailing placeholder with ResourceId -1 whenever more pages may
        /// exist. CanExecuteLoadMoreCommand keys on that placeholder.
        /// </summary>
        ObservableRangeCollection<View_Resource> _resourceItems = new ObservableRangeCollection<View_Resource>();
        public ObservableRangeCollection<View_Resource> ResourceItems
        {
            get
            {
                return _resourceItems;
            }
        }

        /// <summary>
        /// Breadcrumb of the path picked so far: the root entry with Lb 0, then at most one entry
        /// with Lb 1 and one with Lb 2, then zero or more entries with Lb 3.
        /// </summary>
        ObservableCollection<TocPath> _tocPathItems = new ObservableCollection<TocPath>();
        public ObservableCollection<TocPath> TocPathItems
        {
            get { return _tocPathItems; }
            set {
                SetProperty(ref _tocPathItems, value);
            }
        }

        /// <summary>
        /// Children of the current level, shown in the tree panel. Every fetch below replaces its
        /// contents wholesale.
        /// </summary>
        ObservableRangeCollection<TocPath> _tocItems = new ObservableRangeCollection<TocPath>();
        public ObservableRangeCollection<TocPath> TocItems
        {
            get
            {
                return _tocItems;
            }

            set
            {
                SetProperty(ref _tocItems, value);
            }
        }


        string _tocTitle;
        public string TocTitle
        {
            get { return _tocTitle; }
            set { SetProperty(ref _tocTitle, value); OnPropertyChanged("TocTitle"); }
        }

        public async Task LoadResources(bool isrefresh = false)
        {
            // Resources can only be searched under an entry with Lb 3 and a positive tocId. Before
            // such an entry is picked, every load returns at once.
            if (CurrentTocPath == null || CurrentTocPath.Lb != 3
                || CurrentTocPath.tocId <= 0)
            {
                return;
            }

            if (isLoadResources == true)
            {
                return;
            }

            isLoadResources = true;

            // The guard flag is released before returning, so a later call can load once IsInline
            // becomes true.
            if (!IsInline)
            {
                isLoadResources = false;
                return;
            }

            await Task.Delay(0);

            // Remembers the page counter so that a failed refresh can restore it. LoadData
            // advances the counter only on success.
            int lastPage = page;
            try
            {
                if (isrefresh == true)
                {
                    page = 1;
                    isLoadFinish = false;
                }
                var items = await LoadData();
                // A failed refresh leaves the old rows in the list, so paging goes on after them.
                if (items == null && isrefresh == true)
                {
                    page = lastPage;
                }

                if (items != null)
                {
                    // Two comma-separated id lists are built. ids_duration holds only rows whose
                    // trimmed DurationTime is empty; ids_byown holds every row. For example, rows
                    // 12 and 15 with only 15 lacking a duration give "15," and "12,15,".
                    string ids_duration = "";
                    string ids_byown = "";

                    foreach (var item in items)
                    {
                        // Rewrites Name into a line that embeds the original Name and the creation
                        // date in the yyyy-M-d pattern.
                        item.Name = string.Format("作者：{0} ({1})", item.Name, item.CreateDate.ToString("yyyy-M-d"));

                        item.DurationTime = Utility.TrimDuration(item.DurationTime);
                        if (string.IsNullOrEmpty(item.DurationTime))
                        {
                            ids_duration += item.ResourceId.ToString() + ",";
                        }

                        ids_byown += item.ResourceId.ToString() + ",";
                    }

                    // Drops the trailing comma, for example "12,15," becomes "12,15". An empty
                    // list stays empty.
                    if (!string.IsNullOrEmpty(ids_duration))
                    {
                        ids_duration = ids_duration.Substring(0, ids_duration.Length - 1);
                    }

                    if (!string.IsNullOrEmpty(ids_byown))
                    {
                        ids_byown = ids_byown.Substring(0, ids_byown.Length - 1);
                    }

                    // Marks rows already chosen earlier as selected. Each Torsavio attachment's
                    // FilePathName is split on commas and its first part parsed as the ResourceId.
                    // If parsing fails, the id stays 0.
                    foreach (Models.Inform.AttachmentPickFile item in attachmentPickFileItems)
                    {
                        if (item.FileType == Models.Inform.FileType.Torsavio)
                        {
                            if (!string.IsNullOrEmpty(item.FilePathName))
                            {
                                if (item.FilePathName.Split(',').Length >= 2)
                                {
                                    long resourceId = 0;

                                    long.TryParse(item.FilePathName.Split(',')[0], out resourceId);

                                    var sampleFileRes = items.FirstOrDefault(e =>e.ResourceId == resourceId);

                                    if (sampleFileRes != null)
                                    {
                                        sampleFileRes.IsSelected = true;
                                    }
                                }
                            }
                        }
                    }

                    // Load-more first removes the old placeholder so that new rows follow the real
                    // ones. A refresh replaces everything, placeholder included.
                    if (isrefresh == false)
                    {
                        var item2 = _resourceItems.FirstOrDefault(e => e.ResourceId == -1);
                        _resourceItems.Remove(item2);
                        _resourceItems.AddRange(items);
                    }
                    else
                    {
                        _resourceItems.ReplaceRange(items);
                    }

                    // isLoadFinish was set by LoadData for this page. A new placeholder is
                    // appended only while more pages may exist. For example, with pageSize 20, a
                    // 20-row page keeps the placeholder and a 7-row page ends paging.
                    if (isLoadFinish == false)
                    {
                        var item = new View_Resource();
                        item.ResourceId = -1;
                        item.HeadTitle = "";
                        item.Description = "";
                        item.Name = "";

                        _resourceItems.Add(item);
                    }

                    // Hands the id strings to the data model together with the whole list, not
                    // just the new page.
                    dataModel.MediaDurationTimes(ids_duration, _resourceItems);
                    dataModel.ResourcesHaveAlreadyOwned(ids_byown, _resourceItems);
                }
            }
            catch (Exception)
            {
            }

            isLoadResources = false;
        }

        /// <summary>
        /// Does nothing unless IsInline. Otherwise it wraps LoadResources in IsBusy and records
        /// that a first load has run, which stops CheckRefresh from loading again.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
                return;
            
            IsBusy = true;
            await LoadResources(isrefresh);
            IsBusy = false;
            dataModel.HasChanged = false;
            FirstLoad = true;
        }

        public override async Task CheckRefresh()
        {
            // Only the first check triggers a refresh; after ExecuteLoadData has run once,
            // FirstLoad stays true.
            if (FirstLoad == false)
            {
                await ExecuteLoadData(true);
            }
        }

        public ICommand RefreshCommand
        {
            get
            {
                return _refreshCommand
                ?? new Command(async () => {
                    await ExecuteLoadData(true);
                }, () => {
                    // Refresh is disabled while a search, load-more or tree change holds IsBusy or
                    // IsMoreBusy.
                    return CanExecuteRefreshCommand();
                });
            }
        }

        public ICommand LoadMoreCommand
        {
            get
            {
                return _loadMoreCommand
                ?? new Command<View_Resource>(async (View_Resource e) =>
                {
                    // Appends the next page. The command parameter must be the placeholder row for
                    // CanExecuteLoadMoreCommand to allow it.
                    await ExecuteLoadMoreCommand(e);
                }, CanExecuteLoadMoreCommand);
            }
        }

        
        /// <summary>
        /// Opens the tree panel and fills TocItems with the children of CurrentTocPath, using the
        /// same endpoints as ChangeTocAsync. It does not touch the breadcrumb.
        /// </summary>
        public ICommand TocCommand
        {
            get
            {
                return _tocCommand
                ?? new Command(async () =>
                {
                    TocVisible = true;

                    // Re-initialises WebApi with the current access token before each fetch, as
                    // LoadData and ChangeTocAsync also do.
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                    if (CurrentTocPath != null)
                    {
                        //小节

                        if (CurrentTocPath.Lb == 3)
                        {
                            // Under an entry with Lb 3, its child Tocs are fetched by parentId
                            // with courseId 0. The children are again entries with Lb 3.
                            var items = new List<TocPath>();

                            var args = new Dictionary<string, object>();
                            args.Add("courseId", 0);
                            args.Add("parentId", CurrentTocPath.tocId);
                            var result = await WebApi.GetAsync<List<Course_Toc>>(App.DataModel.AuthHelper.ResourceServer, "Course/Tocs", args);
                            if (result.ResponseResult != null)
                            {
                                foreach (var item in result.ResponseResult)
                                {
                                    items.Add(new TocPath { Lb = 3, id = 0, title = item.TocTitle, tocId = item.TocId, courseId = item.CourseId, kid=item.Kid, tocpath=item.TocPath });
                                }
                            }

                            TocItems.ReplaceRange(items);

                            // HasTocChildren is only ever raised here, never cleared, so an empty
                            // result leaves the earlier value.
                            if (TocItems.Count > 0)
                            {
                                HasTocChildren = true;
                            }
                        }
                        //章

                        else if (CurrentTocPath.Lb == 2)
                        {
                       
                            // Under an entry with Lb 2, that entry's id is sent as courseId and
                            // parentId is 0.
                            var items = new List<TocPath>();

                            
                            var args = new Dictionary<string, object>();
                            args.Add("courseId", CurrentTocPath.id);
                            args.Add("parentId", 0);
                            var result = await WebApi.GetAsync<List<Course_Toc>>(App.DataModel.AuthHelper.ResourceServer, "Course/Tocs", args);
                            if (result.ResponseResult != null)
                            {
                                foreach (var item in result.ResponseResult)
                                {
                                    items.Add(new TocPath { Lb = 3, id = 0, title = item.TocTitle, tocId = item.TocId, courseId = item.CourseId, kid = item.Kid, tocpath = item.TocPath });
                                }
                            }

                            TocItems.ReplaceRange(items);

                            if (TocItems.Count > 0)
                            {
                                HasTocChildren = true;
                            }
                        }

                        //教材

                        else if (CurrentTocPath.Lb == 1)
                        {
                            // Under an entry with Lb 1, its id is sent as schoolParagraphId. Each
                            // course becomes an entry with Lb 2 titled "SchoolParagraphName -
                            // CourseName"; ChangeTocAsync later cuts off that prefix.
                            var items = new List<TocPath>();

                            var args = new System.Collections.Generic.Dictionary<string, object>();

                            args.Add("schoolParagraphId", CurrentTocPath.id);

                            var result = await WebApi.GetAsync<List<View_Course>>(App.DataModel.AuthHelper.ResourceServer, "Course/Courses", args);
                            if (result.ResponseResult != null)
                            {
                                foreach (View_Course item in result.ResponseResult)
                                {
                                    items.Add(new TocPath { Lb = 2, id = item.CourseId, title = string.Format("{0} - {1}", item.SchoolParagraphName, item.CourseName) });
                                }
                            }

                            TocItems.ReplaceRange(items);

                            HasTocChildren = true;
                        }
                        //学段

                        else if (CurrentTocPath.Lb == 0)
                        {
                            var items = new List<TocPath>();

                            var result = await WebApi.GetAsync<List<SchoolParagraph>>(App.DataModel.AuthHelper.ResourceServer, "Course/SchoolParagraphs");
                            if (result.ResponseResult != null)
                            {
                                foreach (var item in result.ResponseResult)
                                {
                                    items.Add(new TocPath { Lb = 1, id = item.SchoolParagraphId, title = item.SchoolParagraphName });
                                }
                            }

                            TocItems.ReplaceRange(items);

                            HasTocChildren = true;
                        }
                    }
                    else
                    {
                        // With no CurrentTocPath, the top level is loaded exactly as for the root
                        // entry, except that HasTocChildren is left unchanged.
                        var items = new List<TocPath>();

                        var result = await WebApi.GetAsync<List<SchoolParagraph>>(App.DataModel.AuthHelper.ResourceServer, "Course/SchoolParagraphs");
                        if (result.ResponseResult != null)
                        {
                            foreach (var item in result.ResponseResult)
                            {
                                items.Add(new TocPath { Lb = 1, id = item.SchoolParagraphId, title = item.SchoolParagraphName });
                            }
                        }

                        TocItems.ReplaceRange(items);
                    }
                });
            }
        }

        public ICommand ResourceSelCommand
        {
            get
            {
                return _resourceSelCommand
                ?? new Command(async (object obj) =>
                {
                    View_Resource res = obj as View_Resource;
                    if (res != null)
                    {
                        // The five-item cap only blocks adding. Deselecting always works, even
                        // when the list is full.
                        if (!res.IsSelected && attachmentPickFileItems.Count >= 5)
                        {
                            await ContentPage.DisplayAlert("信息", String.Format("附件文件数不能超过 {0} 个！", 5), "确定");

                            return;
                        }

                        // The flag is flipped before the attachment list is updated, so the row's
                        // state leads the list.
                        res.IsSelected = !res.IsSelected;

                        if (res.IsSelected)
                        {
                            // FilePathName is written as "ResourceId,CourseId". Both LoadResources
                            // and the removal below parse or match exactly this format.
                            attachmentPickFileItems.Add(new Models.Inform.AttachmentPickFile()
                            {
                                ID = System.Guid.NewGuid().ToString().Replace("-", ""),
                                    FileType = Models.Inform.FileType.Torsavio,
                                    FileName = res.HeadTitle,
                                    FilePathName = string.Format("{0},{1}", res.ResourceId, res.CourseId),
                                    Icon = "twklogo100.png",
                                });

                            MessagingCenter.Send<View_Resource>(res, "ResourceSelected");
                        }
                        else
                        {
                            // An attachment is found by type and an exact "ResourceId,CourseId"
                            // string. A missing match still sends ResourceRemoved.
                            var sampleFile = attachmentPickFileItems.FirstOrDefault(m => m.FileType == Models.Inform.FileType.Torsavio && m.FilePathName.ToString() == string.Format("{0},{1}", res.ResourceId, res.CourseId));
                            if (sampleFile != null)
                            {
                                attachmentPickFileItems.Remove(sampleFile);
                            }
                            
                            MessagingCenter.Send<View_Resource>(res, "ResourceRemoved");
                        }
                    }
                });
            }
        }

        public ICommand SelTocCommand
        {
            get
            {
                return _selTocCommand
                ?? new Command(async(object obj) =>
                {
                    // Parameters that are not a TocPath are ignored.
                    TocPath toc = obj as TocPath;
                    if (toc != null)
                    {
                        await ChangeTocAsync(toc);
                    }
                });
            }
        }

        ICommand _resourceSelCommand;
        ICommand _closeCommand;
        public ICommand CloseCommand
        {
            get
            {
                return _closeCommand
                ?? new Command(() =>
                {
                    TocVisible = false;
                });
            }
        }

        /// <summary>
        /// Moves the browse position to the picked entry. For Lb 3, the entry becomes
        /// CurrentTocPath, the panel closes and resources load. Lower values keep the panel open
        /// and fetch the next level into TocItems. IsMoreBusy is held for the whole call.
        /// </summary>
        public async Task ChangeTocAsync(TocPath tocPath)
        {
            IsMoreBusy = true;

            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

            if (tocPath.Lb == 3)
            {
                // HasTocChildren follows the entry's kid flag, so the panel's child list is
                // offered only for Tocs that have children.
                if (tocPath.kid == true)
                {
                    HasTocChildren = true;
                }
                else
                {
                    HasTocChildren = false;
                }

                CurrentTocPath = tocPath;
                TocVisible = false;

                var delitems = new List<TocPath>();

                bool bFind = false;

                // If the same tocId is already in the breadcrumb, everything after it is removed.
                // For example, picking T1 in [root, P, C, T1, T2] drops T2, while a new T3 is
                // appended at the end.
                foreach (TocPath item in TocPathItems)
                {
                    if (bFind == true)
                    {
                        delitems.Add(item);
                    }

                    if (item.Lb == 3 && item.tocId == tocPath.tocId)
                    {
                        bFind = true;
                    }
                }

                if (delitems.Count > 0)
                {
                    foreach (TocPath item in delitems)
                    {
                        TocPathItems.Remove(item);
                    }
                }

                if (!bFind)
                {
                    TocPathItems.Add(tocPath);
                }

                // Refreshes, so page restarts at 1 for the new toc.
                await LoadResources(true);
            }
            else if (tocPath.Lb == 2)
            {
                TocVisible = true;

                var delitems = new List<TocPath>();

                // Keeps only the root and the entry with Lb 1, so any course or Toc entries are
                // replaced by this course.
                foreach (TocPath item in TocPathItems)
                {
                    if (item.Lb > 1)
                    {
                        delitems.Add(item);
                    }
                }

                if (delitems.Count > 0)
                {
                    foreach (TocPath item in delitems)
                    {
                        TocPathItems.Remove(item);
                    }
                }

                //去掉 ”小学一年级上册 - “

                var indx = tocPath.title.IndexOf("-");
                if (indx > 0)
                {
                    tocPath.title = tocPath.title.Substring(indx + 1).Trim();
                }

                TocPathItems.Add(tocPath);

                var items = new List<TocPath>();

                var args = new System.Collections.Generic.Dictionary<string, object>();
                args.Add("courseId", tocPath.id);
                args.Add("parentId", 0);
                var result = await WebApi.GetAsync<List<Course_Toc>>(App.DataModel.AuthHelper.ResourceServer, "Course/Tocs", args);
                if (result.ResponseResult != null)
                {
                    foreach (var item in result.ResponseResult)
                    {
                        items.Add(new TocPath { Lb = 3, id = 0, title = item.TocTitle, tocId = item.TocId, courseId = item.CourseId, kid = item.Kid, tocpath = item.TocPath });
                    }
                }

                TocItems.ReplaceRange(items);

            }
            else if (tocPath.Lb == 1)
            {
                TocVisible = true;

                var delitems = new List<TocPath>();

                // Keeps only the root before appending the picked entry with Lb 1.
                foreach (TocPath item in TocPathItems)
                {
                    if (item.Lb > 0)
                    {
                        delitems.Add(item);
                    }
                }

                if (delitems.Count > 0)
                {
                    foreach (TocPath item in delitems)
                    {
                        TocPathItems.Remove(item);
                    }
                }

                TocPathItems.Add(tocPath);

                var items = new List<TocPath>();

                var args = new System.Collections.Generic.Dictionary<string, object>();

                args.Add("schoolParagraphId", tocPath.id);

                var result = await WebApi.GetAsync<List<View_Course>>(App.DataModel.AuthHelper.ResourceServer, "Course/Courses", args);
                if (result.ResponseResult != null)
                {
                    foreach (View_Course item in result.ResponseResult)
                    {
                        items.Add(new TocPath { Lb = 2, id = item.CourseId, title = string.Format("{0} - {1}", item.SchoolParagraphName, item.CourseName) });
                    }
                }

                TocItems.ReplaceRange(items);
            }
            else if (tocPath.Lb == 0)
            {
                TocVisible = true;

                var delitems = new List<TocPath>();

                // Going back to the root leaves only the root itself, since nothing is appended
                // here.
                foreach (TocPath item in TocPathItems)
                {
                    if (item.Lb > 0)
                    {
                        delitems.Add(item);
                    }
                }

                if (delitems.Count > 0)
                {
                    foreach (TocPath item in delitems)
                    {
                        TocPathItems.Remove(item);
                    }
                }

                var items = new List<TocPath>();

                var result = await WebApi.GetAsync<List<SchoolParagraph>>(App.DataModel.AuthHelper.ResourceServer, "Course/SchoolParagraphs");
                if (result.ResponseResult != null)
                {
                    foreach (var item in result.ResponseResult)
                    {
                        items.Add(new TocPath { Lb = 1, id = item.SchoolParagraphId, title = item.SchoolParagraphName });
                    }
                }

                TocItems.ReplaceRange(items);

            }

            IsMoreBusy = false;
        }

        public bool CanExecuteRefreshCommand()
        {
            // Also used as the refresh command's can-execute check.
            return (!IsMoreBusy && !IsBusy);
        }

        public bool CanExecuteLoadMoreCommand(View_Resource item)
        {
            // Checked first, so the comparison below never runs on an empty list or a null item.
            if (_resourceItems == null || _resourceItems.Count == 0 || item == null)
            {
                return false;
            }

            // Only the trailing placeholder row, whose ResourceId is -1, can start a load-more,
            // and not while a search, refresh or tree change is running.
            return (!IsBusy && !IsMoreBusy && _resourceItems.Count != 0 && item.ResourceId == -1);
        }

        public async Task ExecuteLoadMoreCommand(View_Resource item)
        {
            IsMoreBusy = true;
            await Task.Delay(0);

            await LoadResources();

            IsMoreBusy = false;
        }

        /// <summary>
        /// Fetches one page for CurrentTocPath and returns the list, or null on a missing response
        /// or any exception. On success it advances page and sets isLoadFinish, which LoadResources
        /// then reads.
        /// </summary>
        private async Task<List<View_Resource>> LoadData()
        {
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                var args = new System.Collections.Generic.Dictionary<string, object>();

                args.Add("id", CurrentTocPath.tocId);
                // A TeacherUserId of 0 is sent as an empty string rather than "0".
                args.Add("userid", TeacherUserId == 0 ? "" : TeacherUserId.ToString());
                args.Add("appraisalResult", "");
                // Formatting turns a null searchText, as before any search, into an empty string.
                args.Add("searchtext", string.Format("{0}", searchText));

                args.Add("pagesize", pageSize);
                // The current page is requested; the counter advances only after a successful
                // response.
                args.Add("page", page);

                var result = await WebApi.GetAsync<List<View_Resource>>(App.DataModel.AuthHelper.ResourceServer, "Resource/Search", args);
                if (result.ResponseResult != null)
                {
                    page++;
                    // For example, with pageSize 20, a full page of 20 keeps paging open and 7
                    // rows close it.
                    isLoadFinish = result.ResponseResult.Count < pageSize;

                    foreach (var item in result.ResponseResult)
                    {
                        item.DurationTime = Utility.TrimDuration(item.DurationTime);

                        // For example, a Price of 5 becomes "¥5.00".
                        item.PriceString = string.Format("¥{0}", item.Price.ToString("0.00"));

                        // Cuts HeadTitle at the last " ￥" when one follows some text. A title with
                        // no such suffix, or one starting with it, is kept whole.
                        var pos = item.HeadTitle.LastIndexOf(" ￥");
                        if (pos > 0)
                        {
                            item.HeadTitle = item.HeadTitle.Substring(0, pos);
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
    }
}
