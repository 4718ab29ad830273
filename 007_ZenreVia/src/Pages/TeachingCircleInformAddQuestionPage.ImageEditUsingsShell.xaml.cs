using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;
using ZenreVia.Popup;
using Plugin.Media;
using Plugin.ImageEdit;
using Plugin.Media.Abstractions;
using System.Web.Services.Protocols;
using System.Net.Http;
using ZenreVia.ServiceModel;
using Plugin.Settings;
using Rg.Plugins.Popup.Services;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleInformAddQuestionPage : ContentPage
	{
	}
}
