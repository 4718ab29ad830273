using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using ValvavelHub;
using ZenreVia.Models;
using ZenreVia.VMs;
using Xamarin.Essentials;
using Plugin.Media;
using ZXing.Net.Mobile.Forms;
using ZenreVia.Interface;
using static ZenreVia.Classes.Enums;
using Newtonsoft.Json;
using ZenreVia.Services;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(ChatToString), "chatTo")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatPage : ContentPage
    {
    }
}
