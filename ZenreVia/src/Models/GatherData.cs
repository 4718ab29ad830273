/*
 * Bindable model of one gather-data entry: every property setter goes through SetProperty from
 * ObservableObject, so bound views can be notified when Id, Lb, Name, IsEnd or the whole DataItems
 * collection is replaced. DataItems starts as an empty ObservableCollection. Items added to or
 * removed from it notify through the collection itself, not through SetProperty.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamControls.Helpers;
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    public class GatherData : ObservableObject
    {
        private string _id;
        public string Id
        {
            get => _id;
            set { SetProperty(ref _id, value); }
        }

        private int _lb;
        public int Lb
        {
            get => _lb;
            set { SetProperty(ref _lb, value); }
        }

        private string _name;
        public string Name
        {
            get => _name;
            set { SetProperty(ref _name, value); }
        }


        private bool _isEnd;

        public bool IsEnd
        {
            get => _isEnd;
            set { SetProperty(ref _isEnd, value); }
        }

        private ObservableCollection<GatherDataItem> _dataItems = new ObservableCollection<GatherDataItem>();
        public ObservableCollection<GatherDataItem> DataItems
        {
            get => _dataItems;
            set
            {
                SetProperty(ref _dataItems, value);
            }
        }
    }
}
