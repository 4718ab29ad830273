/*
 * Pages a list of resources from a web API into ResourceItems for a bound list, with
 * pull-to-refresh, load-more and search. Refresh and search reset paging and replace the list, and
 * load-more appends the next page; all of them go through LoadResources, which calls LoadData for
 * a page and then MediaDurationTimes to fill in missing durations. While more pages may exist, the
 * list ends with a placeholder item whose ResourceId is -1, and load-more only runs for that item.
 * IsBusy and IsMoreBusy guard against overlapping loads, and nothing loads while IsInline is
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using ZenreVia.Common;
using ZenreVia.Model;
using ZenreVia.Pages;
using System.ComponentModel;
using ZenreVia.Extensions;
using System.Threading.Tasks;
using ZenreVia.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;


namespace ZenreVia.ViewModels
{
    public class ResourceViewModel : BaseViewModel
    {
        private new DataModel dataModel;
        public ResourceViewModel()
           
        {
            dataModel = App.DataModel;
            Title = "微课";
            Icon = "computerlist.png";
            IsBusy = false;
        }

        #region binding properties

        public SearchBar SearchBar { get; set; }


        #endregion

        #region commands

        public bool FirstLoad { get; set; }

        ICommand _refreshCommand;
        ICommand _loadMoreCommand;

        public ICommand RefreshCommand
        {
            get
            {
                // The refresh command is allowed only when no refresh or load-more is running, per
                // CanExecuteRefreshCommand.
                return this._refreshCommand ?? new Command(async () => await ExecuteLoadData(true),
                                                                                 () => { return CanExecuteRefreshCommand(); });
            }
        }

        public ICommand LoadMoreCommand
        {
            get
            {
                // The command parameter is the list item that triggered it;
                // CanExecuteLoadMoreCommand lets the command run only when that item is the -1
                // placeholder.
                return this._loadMoreCommand ?? new Command<View_Resource>(async (e) =>  await ExecuteLoadMoreCommand(e), CanExecuteLoadMoreCommand);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set when a page comes back with fewer than pageSize items, which stops a placeholder
        /// from being appended.
        /// </summary>
        private bool isLoadFinish;
        private string searchText;
        private Command _searchCommand;
        private Command _execSearchCommand;
        private bool _isMoreBusy;
        private bool _isSearch;
        private int _teacherUserId;
        private Course_Book_Show _selectedBagItem;
        /// <summary>
        /// page is the next page to request: LoadData sends it and then increments it, and a
        /// refresh resets it to 1.
        /// </summary>
        private int pageSize = 20;
        private int page = 1;


        public Command SearchCommand
        {
            get
            {
                // Opens a new ResourcePage for the current selection with true as its second
                // argument; this command runs no search itself.
                return _searchCommand ?? (_searchCommand = new Command(async () => 
                {
                    await Task.Delay(0);
                    await Navigation.PushAsync(new ResourcePage(_selectedBagItem, true));
                }));
            }
        }

        public Command ExecSearchCommand
        {
            get
            {
                return _execSearchCommand ?? (_execSearchCommand = new Command(async () =>
                {  
                    // If a load is already running, the search is dropped rather than queued. The
                    // query comes from SearchBar.Text, so SearchBar must be assigned before this
                    // command runs.
                    await Task.Delay(10);
                    if (IsBusy)
                    {
                        return;
                    }
                    IsBusy = true;
                    isLoadFinish = false;
                    searchText = SearchBar.Text;
                    await LoadResources(true);
                    IsBusy = false;
                }));
            }
        }

        public bool IsMoreBusy
        {
            get { return _isMoreBusy; }
            set { SetProperty(ref _isMoreBusy, value); }
        }

        public bool IsSearch
        {
            get { return _isSearch; }
            set { SetProperty(ref _isSearch, value); }
        }

        public int TeacherUserId
        {
            get { return _teacherUserId; }
            set { SetProperty(ref _teacherUserId, value); }
        }

        private readonly ObservableRangeCollection<View_Resource> _resourceItems = new ObservableRangeCollection<View_Resource>();
        public ObservableRangeCollection<View_Resource> ResourceItems
        {
            get
            {
                return _resourceItems;
            }
        }

        /// <summary>
        /// Its TocId becomes the id sent to the search API, and 0 is sent when nothing is selected.
        /// </summary>
        public Course_Book_Show SelectedBagItem
        {
            get { return _selectedBagItem; }
            set 
            { 
                _selectedBagItem = value;
                OnPropertyChanged("SelectedBagItem");
            }
        }

        #endregion
       
        public async Task LoadResources(bool isrefresh=false)
        {
            // Returns without doing anything while IsInline is false. Any exception is caught and
            // dropped, so callers never see a failure.
            if (!IsInline)
            {
                return;
            }
            
            await Task.Delay(0);
            try
            {
                // A refresh restarts at page 1 and empties the list before fetching, so the new
                // page replaces the old one rather than being added to it.
                if (isrefresh)
                {
                    page = 1;
                    _resourceItems.Clear();
                    isLoadFinish = false;
                }
                var resourceItems = await LoadData();
                if (resourceItems != null) {

                    string resourceIds = "";
                    foreach (View_Resource item in resourceItems)
                    {
                        // Name is rewritten into a display label that holds the original name and
                        // the creation date in yyyy-M-d form, with no leading zeros.
                        item.Name = string.Format("作者：{0} ({1})", item.Name, item.CreateDate.ToString("yyyy-M-d"));
                        // Strips a leading "00:" so "00:03:25" shows as "03:25".
                        item.DurationTime = string.IsNullOrEmpty(item.DurationTime) ? "" : (item.DurationTime.StartsWith("00:") ? item.DurationTime.Substring(3) : item.DurationTime);

                        // Items that still have no duration are collected for a second lookup. For
                        // example, items 5 and 9 build "5,9,", and the trailing comma is then cut
                        // to give "5,9".
                        if (string.IsNullOrEmpty(item.DurationTime))
                        {
                            resourceIds += item.ResourceId.ToString() + ",";
                        }
                    }
                    if (!string.IsNullOrEmpty(resourceIds))
                    {
                        resourceIds = resourceIds.Substring(0, resourceIds.Length - 1);
                    }

                    if (!isrefresh)
                    {
                        // On load-more, the -1 placeholder is taken off before the new page is
                        // appended, so it stays only at the end.
                        View_Resource lastItem = _resourceItems.Where(e => e.ResourceId == -1).FirstOrDefault();
                        _resourceItems.Remove(lastItem);
                        _resourceItems.AddRange(resourceItems);
                    }
                    else
                    {
                        _resourceItems.ReplaceRange(resourceItems);
                    }

                    // Example with pageSize 20: a page of 20 items leaves isLoadFinish false and
                    // adds a new placeholder; a page of 7 sets it true, so no placeholder is added
                    // and load-more can no longer fire.
                    if (!isLoadFinish)
                    {
                        var item = new View_Resource();
                        item.ResourceId = -1;
                        item.HeadTitle = "";
                        item.Description = "";
                        item.Name = "";
                        _resourceItems.Add(item);
                    }

                    // Runs after the items are already in _resourceItems, because the lookup
                    // writes each duration into the matching item by ResourceId.
                    MediaDurationTimes(resourceIds);

                }
            }
            catch (Exception e)
            {
            }
        }

        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
            {
                return;
            }

            IsBusy = true;
            await LoadResources(isrefresh);
            IsBusy = false;

            // FirstLoad is set only after a full load, so that CheckRefresh does not repeat the
            // initial load.
            dataModel.Configuration.ConfigurationApplied();
            FirstLoad = true;
        }

        public override async Task CheckRefresh()
        {
            // Loads only if no load has completed yet; after that, refreshes must be asked for.
            if (!FirstLoad)
            {
                await ExecuteLoadData(true);
            }
        }

        public bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy && !IsBusy;
        }

        public bool CanExecuteLoadMoreCommand(View_Resource item)
        {
            // No item, or an empty list, means there is nothing to continue from.
            if (_resourceItems == null || _resourceItems.Count == 0 || item == null)
            {
                return false;
            }
            return !IsBusy && !IsMoreBusy && _resourceItems.Count != 0 && item.ResourceId == -1;
        }

        public async Task ExecuteLoadMoreCommand(View_Resource item)
        {
            IsMoreBusy = true;
            await Task.Delay(0);
            await LoadResources(false);
            IsMoreBusy = false;
        }

        private async Task<List<View_Resource>> LoadData()
        {
            try
            {
                // A TeacherUserId of 0 is sent as an empty string, and a null searchText is
                // formatted as an empty string.
                Dictionary<string, object> parameters = new Dictionary<string, object>() { 
                       { "id", _selectedBagItem == null ? 0 : _selectedBagItem.TocId },
                       { "userid", TeacherUserId==0?"":TeacherUserId.ToString() },
                       { "appraisalResult", "" },
                       { "searchtext", string.Format("{0}", searchText) },
                       { "pagesize", pageSize },
                       { "page",  page++}
                    };
                var response = await Common.WebApi.GetAsync<List<View_Resource>>("http://contents.microlessons.example", "Resource/Search", parameters);
                
                if (response.ResponseResult!=null)
                {
                    // A short page marks the end of the data. A null result or an exception
                    // returns null, which LoadResources treats as a page with nothing to add.
                    isLoadFinish = response.ResponseResult.Count < pageSize;
                    foreach(View_Resource item in response.ResponseResult)
                    {
                        item.DurationTime = string.IsNullOrEmpty(item.DurationTime) ? "" : (item.DurationTime.StartsWith("00:") ? item.DurationTime.Substring(3) : item.DurationTime);
                    }
                    return (response.ResponseResult);
                }
            }
            catch (Exception e)
            {
            }
            return null;
        }

        private async Task MediaDurationTimes(string resourceIds)
        {
            // An empty id list means every item already has a duration, so no request is made.
            if (string.IsNullOrEmpty(resourceIds))
            {
                return;
            }

            await Task.Delay(0);
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>() { 
                       { "resourceIds", resourceIds }
                    };
                var response = await Common.WebApi.GetAsync<List<Resource_DurationTime>>("http://contents.microlessons.example", "Resource/MediaDurationTimes", parameters);

                if (response.ResponseResult != null)
                {
                    foreach (Resource_DurationTime _item in response.ResponseResult)
                    {
                        // Durations get the same leading "00:" trim as the list items. Results
                        // whose ResourceId is no longer in the list are skipped.
                        _item.DurationTime = string.IsNullOrEmpty(_item.DurationTime) ? "" : (_item.DurationTime.StartsWith("00:") ? _item.DurationTime.Substring(3) : _item.DurationTime);
                        var item = _resourceItems.Where(e => e.ResourceId == _item.ResourceId).FirstOrDefault();
                        if (item != null)
                        {
                            item.DurationTime = _item.DurationTime;
                        }                        
                    }
                }
            }
            catch (Exception e)
            {
            }
        }
    }
}
