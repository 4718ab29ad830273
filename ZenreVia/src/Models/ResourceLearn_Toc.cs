/*
 * Bindable Toc node carrying display flags, an icon string and a collection of
 * View_ResourceLearn_Search items. Every member except TocId and TocTitle goes through
 * SetProperty.
 */
using XamControls;
using XamControls.Helpers;

namespace ZenreVia.Models
{
    public class ResourceLearn_Toc:BaseDataObject, IShowed
    {
        public int TocId { set; get; }
        public string TocTitle { set; get; }
        private bool _isShow;
        public bool IsShow
        {
            get => _isShow;
            set => SetProperty(ref _isShow, value);
        }
        private bool _isBusy;
        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }
        /// <summary>
        /// HasLoad and IsBusy are independent flags, and no setter here changes another flag.
        /// </summary>
        private bool _hasLoad;
        public bool HasLoad
        {
            get => _hasLoad;
            set => SetProperty(ref _hasLoad, value);
        }
        private string _icon;
        public string Icon
        {
            get => _icon;
            set => SetProperty(ref _icon, value);
        }
        /// <summary>
        /// IsNoHave and IsHave are separate fields, so nothing here keeps them opposite and callers
        /// set both.
        /// </summary>
        private bool _isNoHave;
        public bool IsNoHave
        {
            get => _isNoHave;
            set => SetProperty(ref _isNoHave, value);
        }
        private bool _isHave;
        public bool IsHave
        {
            get => _isHave;
            set => SetProperty(ref _isHave, value);
        }
        /// <summary>
        /// ResourceLearnItems starts as an empty collection, so readers can add to it without a
        /// null check unless a caller assigns null.
        /// </summary>
        private ObservableRangeCollection< View_ResourceLearn_Search> _resourceLearnItems = new ObservableRangeCollection< View_ResourceLearn_Search>();
        public ObservableRangeCollection< View_ResourceLearn_Search> ResourceLearnItems
        {
            get => _resourceLearnItems;
            set => SetProperty(ref _resourceLearnItems, value);
        }
    }
}
