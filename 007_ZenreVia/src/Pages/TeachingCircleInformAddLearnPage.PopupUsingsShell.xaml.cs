using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Acr.UserDialogs;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using SQLite;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Essentials;
using Nito.AsyncEx;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddLearnPage : ContentPage
    {
    }
}
