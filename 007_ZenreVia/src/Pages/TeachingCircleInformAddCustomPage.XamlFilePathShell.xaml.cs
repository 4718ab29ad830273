using System.CodeDom.Compiler;
using ZenreVia.Core;
using ZenreVia.Extensions;
using ZenreVia.Helpers;
using ZenreVia.Models.CustomType;
using ZenreVia.Models.Table;
using ZenreVia.Movers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration.WindowsSpecific;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Pages\\TeachingCircleInformAddCustomPage.xaml")]
    public partial class TeachingCircleInformAddCustomPage : ContentPage
    {
    }
}
