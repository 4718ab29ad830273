using ZenreVia.ApiServices;
using ZenreVia.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddQuestionResultPage : ContentPage
    {
    }
}
