using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty("GroupIdString", "groupId")]
    [QueryProperty("TitleString", "title")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
    }
}
