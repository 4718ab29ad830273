using System.Threading.Tasks;
using System.Windows.Input;
using Plugin.Connectivity;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// Base for the paged list view models: the subclass sets LoadMoreCommand to load the next
    /// page, pageSize items from the number already held, and RefreshItems runs it again.
    /// </summary>
    public class ViewModelBase : BaseViewModel
    {
        protected int pageSize = 20;

        public bool FirstLoad { get; set; }

        /// <summary>
        /// The data model's flag that shared data changed, so that lists load again.
        /// </summary>
        public bool HasChanged
        {
            get { return App.DataModel.HasChanged; }
            set { App.DataModel.HasChanged = value; }
        }

        private string _keyword;
        public string Keyword
        {
            get { return _keyword; }
            set { SetProperty(ref _keyword, value); }
        }

        private bool _isMoreBusy;
        public bool IsMoreBusy
        {
            get { return _isMoreBusy; }
            set { SetProperty(ref _isMoreBusy, value); }
        }

        private bool _noData;
        public bool NoData
        {
            get { return _noData; }
            set { SetProperty(ref _noData, value); }
        }

        public ICommand RefreshCommand { get; set; }

        public ICommand LoadMoreCommand { get; set; }

        public ICommand ExecSearchCommand { get; set; }

        public ICommand AddFriendTapCommand { get; set; }

        /// <summary>
        /// A refresh reads the connection (the subclasses start as offline) and lets paging run
        /// again; then the next page is asked for through LoadMoreCommand. The items already held
        /// stay: the page clears them when it wants a list from the start.
        /// </summary>
        public Task RefreshItems(bool isRefresh)
        {
            IsInline = CrossConnectivity.Current.IsConnected;
            if (isRefresh)
                CanLoadMore = true;
            if (CanLoadMore)
                LoadMoreCommand?.Execute(null);
            FirstLoad = true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Loads on first display, and again after shared data changed.
        /// </summary>
        public override async Task CheckRefresh()
        {
            if (HasChanged || !FirstLoad)
                await RefreshItems(true);
        }
    }
}
