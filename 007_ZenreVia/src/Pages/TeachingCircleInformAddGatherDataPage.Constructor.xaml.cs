/*
 * Creates the page and builds its content from the page's XAML markup, which the XamlCompilation
 * attribute has compiled ahead of time rather than parsed at run time.
 */
using ZenreVia.Dialog;
using System.Runtime.CompilerServices;
using ZenreVia.Cells;
using ZenreVia.Controller;
using ZenreVia.DataRepository;
using ZenreVia.DrawerItems;
using ZenreVia.Shared;
using ZenreVia.HyperLinkClass;
using ZenreVia.MenuItems;
using ZenreVia.Models;
using ZenreVia.ModelsView;
using ZenreVia.Repositories;
using ZenreVia.Repository;
using Rg.Plugins.Popup.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Pages;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGatherDataPage : ContentPage
    {
        public TeachingCircleInformAddGatherDataPage()
        {
            // InitializeComponent builds the XAML content and sets up its named elements, so any
            // code that uses those elements must run after this call.
            InitializeComponent();
        }
    }
}
