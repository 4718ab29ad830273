/*
 * View model for an about page: the constructor keeps the app-wide data model and sets the page
 * title and icon, and Version is a bindable property that notifies on each set.
 */
using Newtonsoft.Json;
using System;
using ZenreVia.Common;
using ZenreVia.Model;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class AboutViewModel : BaseViewModel
    {
        DataModel dataModel;
        private string _version;

        public bool FirstLoad { get; set; } = false;

        public AboutViewModel()
        {
            // Copied once at construction, so a later change to App.DataModel is not seen here.
            this.dataModel = App.DataModel;
            Title = "关于";
            Icon = "twklogo32.png";
           

        }

        public string Version
        {
            get { return _version; }
            set
            {

                SetProperty(ref _version, value);
                // Raises the change notice by name even when SetProperty finds the value
                // unchanged.
                OnPropertyChanged("Version");
            }
        }
        
    }
}
