using ZenreVia.Common;
using ZenreVia.Model;

using Xamarin.Forms;
using SQLite.Net;
using SQLite.Net.Async;
using Newtonsoft.Json;
using System.Net.Http;
using ZenreVia.Helper;
namespace ZenreVia.ViewModels
{
    /// <summary>
    /// View model for the browse web page; it sets the title and icon and keeps the shared data
    /// model.
    /// </summary>
    public class WebViewModel : BaseViewModel
    {
        public bool FirstLoad { get; set; }

        DataModel dataModel;

        public WebViewModel()
        {
            dataModel = App.DataModel;

            Title = "浏览";
            Icon = "Documents01.png";
        }

    }

}
