/*
 * Holds one resource item for a detail page. The constructor caches App's shared data model and
 * sets a fixed title and icon, and assigning ResItem raises a change notice so bound views redraw.
 */
using Xamarin.Forms;
using ZenreVia.Model;
using Newtonsoft.Json;
using ZenreVia.Common;

namespace ZenreVia.ViewModels
{
    public class ResourceItemDetailViewModel : ZenreVia.Common.BaseViewModel
    {
        public bool FirstLoad { get; set; }
        DataModel dataModel;

        View_Resource _resItem;
        public ResourceItemDetailViewModel()
        {
            dataModel = App.DataModel;

            Title = "详细";
            Icon = "Documents01.png";
        }


        public View_Resource ResItem
        {
            get { return _resItem; }
            set
            {
                _resItem = value;
                OnPropertyChanged("ResItem");
            }
        }
    }
}
