using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZenreVia.Services;
using Newtonsoft.Json.Linq;

using static ZenreVia.Pages.DataManager.DataSource;
using Xamarin.Essentials;
using Newtonsoft.Json.Schema;
using ZXing;
using System.Dynamic;
using Priority = ZenreVia.Pages.DataManager.DataSource.Priority;

namespace ZenreVia.Pages {
    public partial class TeachingCircleInformAddLearnResultPage : ContentPage
    {
    }
}
