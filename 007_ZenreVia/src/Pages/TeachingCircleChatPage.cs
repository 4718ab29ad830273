using Xamarin.Forms;
using ZenreVia.ViewModels;
using ZenreVia.Models;
using ZenreVia.Services;
using ZenreVia.CustomControls;
using ZenreVia.Utils;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleChatPage : ContentPage
    {
    }
}
