using Acr.UserDialogs;
using Nito.AsyncEx;
using ZenreVia.AppLevel;
using ZenreVia.Database.ExampleServices;
using ZenreVia.Database.UserServices;
using ZenreVia.Misc;
using ZenreVia.Misc.Bundles;
using ZenreVia.Misc.Bundles.Results.Success.UserAnswer;
using ZenreVia.Misc.Tools;
using ZenreVia.Models.APIs;
using ZenreVia.Pages.Modal;
using ZenreVia.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(TitleString), "title")]
    [QueryProperty(nameof(CurrentThematicVersionIdString), "currentThematicVersionId")]
    public partial class StudentThematicDetailPage : ContentPage
    {
    }
}
