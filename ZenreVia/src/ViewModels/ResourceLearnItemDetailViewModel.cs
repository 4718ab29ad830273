/*
 * Holds one learning-search item for a course detail page, with a fixed title and icon. LearnItem
 * is the only bound state, and it has no loading logic.
 */
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using Xamarin.Essentials;

namespace ZenreVia.ViewModels
{
    public class ResourceLearnItemDetailViewModel : BaseViewModel
    {
        private DataModel dataModel;
        private View_ResourceLearn_Search _learnItem;

        public bool FirstLoad { get; set; }
        public ResourceLearnItemDetailViewModel()
        {
            dataModel = App.DataModel;

            this.Title = "网络课程";
            this.Icon = "Documents01.png";
        }
        #region Functions Property
        /// <summary>
        /// Assigns and raises the LearnItem change directly, even when the same item is set again.
        /// </summary>
        public View_ResourceLearn_Search LearnItem
        {
            get { return _learnItem; }
            set
            {
                _learnItem = value;
                OnPropertyChanged("LearnItem");
            }
        }

        #endregion

    }
}
