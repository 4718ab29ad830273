using ContentPage = Xamarin.Forms.ContentPage;
using DependencyService = Xamarin.Forms.DependencyService;
using ScrollToRequestedEventArgs = Xamarin.Forms.ScrollToRequestedEventArgs;
using Application = Xamarin.Forms.Application;
using System.Xml.Serialization;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;
using ToolbarItem = Xamarin.Forms.ToolbarItem;
using Xamarin.Forms;

namespace ZenreVia.Pages {
    /// <summary>
    /// Teaching circle chat page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty("ChatToString", "chatTo")]
    public partial class TeachingCircleChatPage : ContentPage {
    }
}
