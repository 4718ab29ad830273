/*
 * One table-of-contents node in a learning-resource list, with bindable show, busy, loaded and
 * icon state and its own collection of View_ResourceLearn_Search items.
 */
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    public class ResourceLearn_Toc : BaseDataObject, Services.IShowed
    {
        public ResourceLearn_Toc()
        {
            // Writes the field directly, bypassing SetProperty, so a new node starts with IsHave
            // true while the other flags start false.
            _isHave = true;
        }
        public int TocId { get; set; }
        public string TocTitle { get; set; }

        bool _isShow;
        public bool IsShow
        {
            get { return _isShow; }
            set { SetProperty(ref _isShow, value); }
        }

        bool _isBusy;
        public bool IsBusy
        {
            get { return _isBusy; }
            set { SetProperty(ref _isBusy, value); }
        }

        bool _hasLoad;
        public bool HasLoad
        {
            get { return _hasLoad; }
            set { SetProperty(ref _hasLoad, value); }
        }

        string _icon;
        public string Icon
        {
            get { return _icon; }
            set { SetProperty(ref _icon, value); }
        }


        bool _isHave;
        public bool IsHave
        {
            get { return _isHave; }
            set { SetProperty(ref _isHave, value); }
        }

        /// <summary>
        /// The collection starts empty instead of null, so items can be added before any
        /// assignment. Assigning a new collection replaces it through SetProperty.
        /// </summary>
        ObservableRangeCollection<View_ResourceLearn_Search> _resourceLearnItems = new ObservableRangeCollection<View_ResourceLearn_Search>();
        public ObservableRangeCollection<View_ResourceLearn_Search> ResourceLearnItems { get { return _resourceLearnItems; } set { SetProperty(ref _resourceLearnItems, value); } }
    }
}
