/*
 * Selectable option with an int Id and a Title. Each setter uses SetProperty alone, so any change
 * notice comes only from SetProperty. It matches GatherDataItem except for the int Id.
 */
using XamControls.Helpers;
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    public class SelItem : ObservableObject
    {
        private int _id;
        public int Id
        {
                get{return _id;}
                set{ SetProperty(ref _id, value); }
        }

        private string _title;
        public string Title
        {
                get {return _title;}
                set{ SetProperty(ref _title, value);}
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }
    }
}
