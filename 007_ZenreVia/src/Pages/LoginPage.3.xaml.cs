using Xamarin.Forms;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(OnlyLoginString), "onlylogin")]
    public partial class LoginPage : ContentPage
    {
    }
}
