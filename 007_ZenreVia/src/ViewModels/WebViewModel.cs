/*
 * View model for a browsing page. It holds the shared data model, a FirstLoad flag and
 * IsWebViewVisible, which raises change notification under its own name so bound views can show or
 * hide the web view.
 */
using ZenreVia.Common;
using ZenreVia.Models;

using Xamarin.Forms;
using Newtonsoft.Json;
using System.Net.Http;
namespace ZenreVia.ViewModels
{
    public class WebViewModel : BaseViewModel
    {
        public bool FirstLoad { get; set; }

        private bool _isWebViewVisible;

        public bool IsWebViewVisible
        {
            get { return _isWebViewVisible; }
            set { SetProperty(ref _isWebViewVisible, value, "IsWebViewVisible"); }
        }

        DataModel dataModel;

        public WebViewModel()
        {
            dataModel = App.DataModel;

            Title = "浏览";
            Icon = "Documents01.png";
        }

    }

}
