/*
 * Holds the book item chosen for the resource tabs. Assigning SelectedBagItem raises a change
 * notice for bindings, and the constructor takes App's shared data model and sets a fixed title
 * and icon.
 */
using Xamarin.Forms;
using ZenreVia.Models;
using Newtonsoft.Json;
using ZenreVia.Common;

namespace ZenreVia.ViewModels
{
    public class ResourceTabbedViewModel : BaseViewModel
    {
        public bool FirstLoad { get; set; }
		DataModel dataModel;

		Course_Book_Show _selectedBagItem;

        public ResourceTabbedViewModel()
        {
			dataModel = App.DataModel;
            Title = "资源";
            Icon = "Book.png";
        }



		public Course_Book_Show SelectedBagItem
		{
			get { return _selectedBagItem; }
			set
			{
        		_selectedBagItem = value;
				OnPropertyChanged("SelectedBagItem");
			}
		}
    }
}
