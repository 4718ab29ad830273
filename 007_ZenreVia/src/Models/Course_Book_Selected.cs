/*
 * A selectable row that holds a book's title and price text, both routed through SetProperty, plus
 * its TocId.
 */
namespace ZenreVia.Models
{
    public class Course_Book_Selected : BaseDataObject
    {
        /// <summary>
        /// TocId is a plain auto-property, so unlike the other members its changes skip
        /// SetProperty.
        /// </summary>
        public int TocId { get;set;}

        private string _tocTitle;
        public string TocTitle
        {
            get { return _tocTitle; }
            set { SetProperty(ref _tocTitle, value); }
        }

        private string _priceString;
        public string PriceString
        {
            get { return _priceString; }
            set { SetProperty(ref _priceString, value); }
        }

        bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }
    }
}
