/*
 * Holds the bindable state shared by view models: title, busy flags, connectivity, errors, paging
 * and selection, each setter going through SetProperty so bound views are notified. IsBusy keeps
 * IsNotBusy as its inverse, and IsOffline and IsInline mirror each other. The load and refresh
 * commands are built once and both call the virtual ExecuteLoadData, refresh passing true. The
 * base ExecuteLoadData and CheckRefresh do nothing, so subclasses override them. Connectivity is
 * read once at construction and changes afterwards only when set.
 */
using System;
using System.Threading.Tasks;
using Plugin.Connectivity;
using ZenreVia.Models;
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.Helpers;
using ZenreVia.CustomControls;

namespace ZenreVia.ViewModels
{
    public class BaseViewModel : ObservableObject
    {
        public BaseViewModel()
        {
            // Sampled once; nothing here listens for later changes, and the IsInline setter also
            // sets the offline flag.
            IsInline = CrossConnectivity.Current.IsConnected;
        }

        public INavigation Navigation { get; set; }

        public Page ContentPage { get; set; }

        private string _title = string.Empty;

        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value, "Title"); }
        }

        private string _subtitle = string.Empty;

        public string Subtitle
        {
            get { return _subtitle; }
            set { SetProperty(ref _subtitle, value, "Subtitle"); }
        }

        private string _icon;

        public string Icon
        {
            get { return _icon; }
            set { SetProperty(ref _icon, value, "Icon"); }
        }

        private bool _isBusy;

        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                // IsNotBusy is updated only when SetProperty reports a change, so setting the same
                // value twice raises nothing for either property.
                if (SetProperty(ref _isBusy, value, "IsBusy"))
                {
                    IsNotBusy = !_isBusy;
                }

            }
        }

        /// <summary>
        /// Starts true to match _isBusy starting false.
        /// </summary>
        private bool _isNotBusy = true;

        public bool IsNotBusy
        {
            get { return _isNotBusy; }
            set { SetProperty(ref _isNotBusy, value, "IsNotBusy"); }
        }

        /// <summary>
        /// Shared name so subclasses can raise or watch this property's change notice.
        /// </summary>
        public const string CanLoadMorePropertyName = "CanLoadMore";
        private bool _canLoadMore = true;
        public bool CanLoadMore
        {
            get { return _canLoadMore; }
            set
            {
                SetProperty(ref _canLoadMore, value, CanLoadMorePropertyName);
            }
        }

        private bool isOffline;
        public bool IsOffline
        {
            get { return isOffline; }
            set
            {
                SetProperty(ref isOffline, value, nameof(IsOffline));
                // Goes through the IsInline setter, which writes isOffline again with the same
                // value, so the pair stays opposite without recursing.
                IsInline = !value;
            }
        }

        private bool isInline;
        public bool IsInline
        {
            get { return isInline; }
            set
            {
                SetProperty(ref isInline, value, nameof(IsInline));
                // Sets the field rather than the property, so the two setters don't call each
                // other in a loop, and raises IsOffline's change for the banner bound to it.
                SetProperty(ref isOffline, !value, nameof(IsOffline));
            }
        }

        private bool _isError;

        public bool IsError
        {
            get { return _isError; }
            set { SetProperty(ref _isError, value, "IsError"); }
        }

        private string _errorMessage;

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { SetProperty(ref _errorMessage, value, "ErrorMessage"); }
        }

        /// <summary>
        /// Sign-in and paging state that the list view models of 007 use: PageNumber is the next
        /// page to ask for, IsLoadFinish is set once a page comes back shorter than PageSize.
        /// </summary>
        public bool IsLogin => Settings.UserId > 0;

        public bool IsLoadFinish { get; set; }

        /// <summary>
        /// Defaults of 30 items a page, starting at page 1, which subclasses move forward as pages
        /// load.
        /// </summary>
        public int PageSize { get; set; } = 30;

        public int PageNumber { get; set; } = 1;

        private object _currentSelectedItem;

        public object CurrentSelectedItem
        {
            get { return _currentSelectedItem; }
            set { SetProperty(ref _currentSelectedItem, value, "CurrentSelectedItem"); }
        }

        private CollectionLoadStatus _loadStatus;

        public CollectionLoadStatus LoadStatus
        {
            get { return _loadStatus; }
            set { SetProperty(ref _loadStatus, value, "LoadStatus"); }
        }

        /// <summary>
        /// The next page may be asked for once the first has come, until the last has.
        /// </summary>
        protected bool CanExecuteMoreDataCommand() => !IsBusy && PageNumber != 1 && !IsLoadFinish;

        private Command _loadItemsCommand;

        public Command LoadItemsCommand
        {
            get
            {
                // Created on first read and cached, so every binding gets the same Command.
                return _loadItemsCommand ??
                    (_loadItemsCommand = new Command(async () => await ExecuteLoadData()));
            }
        }

        private Command _refreshItemsCommand;
        public Command RefreshItemsCommand
        {
            get
            {
                return _refreshItemsCommand
                    ?? (_refreshItemsCommand = new Command(async () => await ExecuteLoadData(true)));
            }
        }

        public virtual async Task ExecuteLoadData(bool isrefresh = false)
        {
            // Completes at once, so the base load and refresh commands do nothing.
            await Task.Delay(0);
        }

        public virtual async Task CheckRefresh()
        {
            await Task.Delay(0);
        }
    }
}
