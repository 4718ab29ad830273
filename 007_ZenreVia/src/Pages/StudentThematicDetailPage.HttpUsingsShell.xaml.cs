using ZenreVia.Services.Models;
using ZenreVia.Utils;

using Xamarin.Forms;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using Acr.UserDialogs;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(TitleString), "title")]
    [QueryProperty(nameof(CurrentThematicVersionIdString), "currentThematicVersionId")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentThematicDetailPage : ContentPage
    {

    }
}
