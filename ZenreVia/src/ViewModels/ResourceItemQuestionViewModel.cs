/*
 * Holds the resource shown on a tab titled "习题". ResItem is the only bound state, and it has no
 * loading logic of its own.
 */
using System.Net.Http;
using Xamarin.Forms;

using XamControls.Helpers;

using ZenreVia.Pages;
using ZenreVia.Helpers;
using ZenreVia.Models;
using Xamarin.Essentials;

namespace ZenreVia.ViewModels
{
    public class ResourceItemQuestionViewModel : BaseViewModel
    {
        private DataModel dataModel;
        private View_Resource _resItem;


        public bool FirstLoad { get; set; }
        #region ResourceItemQuestionViewModel of Constructors
        public ResourceItemQuestionViewModel()
        {
            dataModel = App.DataModel;

            this.Title = "习题";
        }
        #endregion

        #region Functions Property
        /// <summary>
        /// Raises a named ResItem change after SetProperty, so bindings are notified on every
        /// assignment.
        /// </summary>
        public View_Resource ResItem
        {
            get { return _resItem; }
            set
            {
                SetProperty(ref _resItem, value);
                OnPropertyChanged("ResItem");
            }
        }


        #endregion




    }
}
