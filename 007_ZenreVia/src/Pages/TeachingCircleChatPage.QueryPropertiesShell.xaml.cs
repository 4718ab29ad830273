using ZenreVia.Common;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Toast = ZenreVia.View.Toast;
using ZenreVia.APIService;
using Nito.AsyncEx;
using ZenreVia.View;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using System.Timers;
using XamEffects;
using Newtonsoft.Json;
using System.Net.Http;
using Plugin.Settings;
using System.Web.Services.Protocols;
using System.Web.Services;
using ZenreVia.Converts;
using System.Net;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Essentials;
using static ZenreVia.ViewModels.BasePageModel;
using ZenreVia.Model;
using System.Collections.Concurrent;
using ZenreVia.Effects;
using System.Web;
using Plugin.Settings.Abstractions;
using static System.Net.WebRequestMethods;
using ZenreVia.Enumration;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(ChatToString), "chatTo")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatPage : ContentPage
    {

    }
}
