using Newtonsoft.Json;
using ZenreVia.Custom;
using ZenreVia.Models;
using ZenreVia.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Nito.AsyncEx;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty("CurrentThematicVersionIdString", "currentThematicVersionId")]
    [QueryProperty("TitleString", "title")]
    public partial class StudentThematicDetailPage : ContentPage
    {
    }
}
