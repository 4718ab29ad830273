/*
 * Bindable, selectable Toc entry in which title, price text and IsSelected go through SetProperty,
 * while TocId is a plain property that raises no notification.
 */
using XamControls.Helpers;

namespace ZenreVia.Models
{
    public class Course_Book_Selected : BaseDataObject
    {
        public int TocId { set; get; }
        private string _tocTitle;
        public string TocTitle
        {
            get => _tocTitle;
            set => SetProperty(ref _tocTitle, value);
        }
        private string _priceString;
        public string PriceString
        {
            get => _priceString;
            set => SetProperty(ref _priceString, value);
        }
        /// <summary>
        /// IsSelected starts false, the default for bool, until a caller sets it.
        /// </summary>
        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
    }
}
