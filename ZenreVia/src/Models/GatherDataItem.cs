/*
 * Selectable item with a string Id and Name, built on ObservableObject. Each setter calls
 * SetProperty alone, with no following OnPropertyChanged as in the BaseDataObject models, so any
 * change notice depends only on SetProperty.
 */
using XamControls.Helpers;
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    public class GatherDataItem : ObservableObject
    {
        private string _id;
        public string Id
        {
            get{return _id;}
            set{ SetProperty(ref _id, value); }
        }
        private string _name;
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }
        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }
    }

}
