// Transitional, while the pages come into the build (issues 11-13): App.DataModel, and the pages that the non-page code
// (Models, Helpers, ViewModels/FileVm and InformVm) opens, with just the members it uses. Each goes when the real one
// is built, as the compiler then reports it twice; this file goes with the last of them.
using System;
using Xamarin.Forms;
using ZenreVia.Models;
using ZenreVia.ViewModels;

namespace ZenreVia
{
    public partial class App : Application
    {
        public static DataModel DataModel { get; set; }
    }
}

namespace ZenreVia.Pages
{
    public class RootPage : MasterDetailPage { }

    public class WebPage : ContentPage { public WebPage(Uri uri, string title) { } }

    public class PopupQRPage : Rg.Plugins.Popup.Pages.PopupPage { public PopupQRPage(string text, string title = "", string description = "") { } }

    public class ResourceItemTabbedPage : TabbedPage { public ResourceItemTabbedPage(long resourceId, int courseId) { } }

    public class ResourceLearnItemDetailPage : ContentPage { public ResourceLearnItemDetailPage(View_ResourceLearn_Search learnItem, Page parentPage) { } }
}
