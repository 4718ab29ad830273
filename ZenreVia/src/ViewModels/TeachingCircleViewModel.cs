/*
 * Sets only the teaching circle view's title, icon and non-inline display; it holds no state or
 * commands.
 */
using ZenreVia.Models;
using XamControls;
using XamControls.Helpers;
using ZenreVia.Pages;
using Xamarin.Forms;
using Xamarin.Essentials;
using Newtonsoft.Json.Linq;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleViewModel : ViewModelBase
    {

        public TeachingCircleViewModel()
        {
            Title = "教学圈";
            Icon = "TeachingCircle.png";
            IsInline = false;
        }

    }
}
