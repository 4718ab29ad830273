/*
 * Settings view model: the constructor takes the shared App.DataModel and sets the page title and
 * icon, and LoginName raises change notifications so bound views update.
 */
using Xamarin.Forms;
using ZenreVia.Common;
using ZenreVia.Model;
using ZenreVia.Pages;
using ZenreVia.Extensions;
using ZenreVia.Helpers;

namespace ZenreVia.ViewModels
{
    public class OptionViewModel : BaseViewModel
    {
        /// <summary>
        /// The new modifier hides the base class's dataModel member, so code in this class reads
        /// this field, not the inherited one.
        /// </summary>
        private new DataModel dataModel;
        public OptionViewModel()
        {
            dataModel = App.DataModel;
            Title = "设置";
            Icon = "Settings01.png";
        }

        public bool FirstLoad { get; set; }

        #region Properties

        private string _loginName;
        public string LoginName
        {
            get { return _loginName; }
            set
            {
                SetProperty(ref _loginName, value);
                OnPropertyChanged("LoginName");
            }
        }

        #endregion

    }
}
