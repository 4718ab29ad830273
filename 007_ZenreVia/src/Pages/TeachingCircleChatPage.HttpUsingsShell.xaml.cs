using Acr.UserDialogs;
using Newtonsoft.Json;
using System.Net.Http;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(ChatToString), "chatTo")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatPage : ContentPage
    {
    }
}
