/*
 * Holds one learning-guide search result for a detail page. Assigning LearnItem raises a change
 * notice, and the constructor takes App's shared data model and sets a fixed title and icon.
 */
using Xamarin.Forms;
using ZenreVia.Model;
using Newtonsoft.Json;
using ZenreVia.Common;

namespace ZenreVia.ViewModels
{
    public class ResourceLearnItemDetailViewModel : ZenreVia.Common.BaseViewModel
    {
		public bool FirstLoad { get; set; }
		DataModel dataModel;

		View_ResourceLearn_Search _learnItem;

		public ResourceLearnItemDetailViewModel()
		{
			dataModel = App.DataModel;

			Title = "课程导学";
			Icon = "Documents01.png";
		}

		public View_ResourceLearn_Search LearnItem
		{
			get { return _learnItem; }
			set
			{
        		_learnItem = value;
				OnPropertyChanged("LearnItem");
			}
		}
    }
}
