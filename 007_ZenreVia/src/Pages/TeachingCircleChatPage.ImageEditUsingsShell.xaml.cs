using Plugin.ImageEdit;
using Plugin.ImageEdit.Abstractions;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System.Runtime.Serialization.Json;
using ZenreVia.Models;
using ZenreVia.Services;
using ZenreVia.StaticClasses;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(ChatToString), "chatTo")]
    public partial class TeachingCircleChatPage : ContentPage
    {
    }
}
