using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.ViewModels;
using ZenreVia.Services;
using ZenreVia.Models;
using Acr.UserDialogs;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(GroupIdString), "groupId")]
    [QueryProperty(nameof(TitleString), "title")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
    }
}
