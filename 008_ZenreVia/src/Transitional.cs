// Transitional, while the pages come into the build (issues 11-13): App.DataModel, and the pages that the non-page code
// (Models, Helpers, ViewModels/FileVm and InformVm) opens, with just the members it uses. Each goes when the real one
// is built, as the compiler then reports it twice; this file goes with the last of them.
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ZenreVia.Models;
using ZenreVia.ViewModels;

namespace ZenreVia
{
    public partial class App
    {
        public static DataModel DataModel { get; set; }
    }
}

namespace ZenreVia.Pages
{
    public class RootPage : MasterDetailPage { public Dictionary<MenuType, NavigationPage> Pages { get; } = new Dictionary<MenuType, NavigationPage>(); }

    public class IAPConsumablesPage : ContentPage { }

    public class MyPhoneNumberPage : ContentPage { }

    public class ToCheckstandPage : ContentPage { public ToCheckstandPage(long orderId = 0, double zcje = 0) { } }

    public class WebPage : ContentPage { public WebPage(Uri uri, string title) { } }
}
