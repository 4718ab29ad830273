using Rg.Plugins.Popup.Extensions;
using ZenreVia.Modals;
using ZenreVia.Models;
using ZenreVia.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGatherDataPage : ContentPage
    {
    }
}
