using Acr.UserDialogs;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Rg.Plugins.Popup.Extensions;
using SQLite;
using ZenreVia.APIs;
using ZenreVia.Factory;
using ZenreVia.Globals;
using ZenreVia.ViewModels;
using ZenreVia.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;
using ZXing;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleInformAddLearnPage : ContentPage
	{
        #region 常數
        #endregion

        #region 欄位
        #endregion
    }
}
