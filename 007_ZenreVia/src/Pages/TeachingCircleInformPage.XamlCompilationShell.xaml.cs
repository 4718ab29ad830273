using System.Runtime.CompilerServices;
using ZenreVia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformPage : ContentPage
    {
    }
}
