using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Plugin.Media;
using Plugin.Media.Abstractions;
using ZXing;
using ZXing.Common;
using ZenreVia.Helper;
using Xamarin.Essentials;
using ZenreVia.Services;
using ZenreVia.Models;
using Newtonsoft.Json;
using ZenreVia.Controls;
using Newtonsoft.Json.Serialization;
using ZenreVia.Sqlite;
using ZenreVia.Popups;
using Acr.UserDialogs;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(GroupIdString), "groupId")]
    [QueryProperty(nameof(TitleString), "title")]
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
    }
}
