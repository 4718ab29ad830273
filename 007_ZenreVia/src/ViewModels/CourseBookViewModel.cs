/*
 * Sets up the book selection view model: the constructor takes the shared data model from App and
 * gives the page a fixed title and icon.
 */
using Xamarin.Forms;
using ZenreVia.Model;

using Newtonsoft.Json;

using ZenreVia.Common;

namespace ZenreVia.ViewModels
{
    public class CourseBookViewModel : ZenreVia.Common.BaseViewModel
    {
        public bool FirstLoad { get; set; }
		DataModel dataModel;
        public CourseBookViewModel()
        {
			dataModel = App.DataModel;

            Title = "选择书";
            Icon = "Book01.png";
        }
    }
}
