using Acr.UserDialogs;
using Plugin.Media;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.CommonClasses;
using ZenreVia.ModelClasses;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(GroupIdString), "groupId")]
    [QueryProperty(nameof(TitleString), "title")]
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
    }
}
