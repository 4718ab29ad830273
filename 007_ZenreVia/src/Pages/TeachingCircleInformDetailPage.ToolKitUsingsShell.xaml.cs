using ZenreVia.ViewModes;
using ZenreVia.Models;
using Xamarin.Forms;
using ZenreVia.Views;
using Xamarin.Forms.Xaml;
using ZenreVia.DBModels;
using ZenreVia.Helpers;
using ZenreVia.ToolKit;


namespace ZenreVia.Pages {
    [QueryProperty(nameof(GroupIdString), "groupId")]
    [QueryProperty(nameof(TitleString),"title")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformDetailPage : ContentPage {
    }
}
