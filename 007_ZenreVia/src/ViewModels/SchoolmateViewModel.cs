/*
 * Schoolmate view model: the constructor takes the shared App.DataModel and sets the page title
 * and icon, and the class exposes two separate read-only collections of Item for binding.
 */
using Xamarin.Forms;
using ZenreVia.Common;
using ZenreVia.Models;
using ZenreVia.Pages;
using System.ComponentModel;
using XamControls.Helpers;
using ZenreVia.Helpers;

namespace ZenreVia.ViewModels
{
    public class SchoolmateViewModel : BaseViewModel
    {
        private new DataModel dataModel;
        public SchoolmateViewModel()

        {
            dataModel = App.DataModel;
            Title = "我的同学";
            Icon = "Book.png";
        }

        /// <summary>
        /// Each collection is created once and kept for the object's life; a bound list follows
        /// changes to its contents, not a new instance.
        /// </summary>
        readonly ObservableRangeCollection<Item> _Items1 = new ObservableRangeCollection<Item>();
        public ObservableRangeCollection<Item> Items1
        {
            get
            {
                return _Items1;
            }
        }

        readonly ObservableRangeCollection<Item> _Items2 = new ObservableRangeCollection<Item>();
        public ObservableRangeCollection<Item> Items2
        {
            get
            {
                return _Items2;
            }
        }
    }

    /// <summary>
    /// A two-string row holding a heading and a description, used by both collections.
    /// </summary>
    public class Item
    {
        public string HeadTitle { get; set; }
        public string Description { get; set; }
    }
}
