using Acr.UserDialogs;
using Newtonsoft.Json;
using System.Security.Authentication.ExtendedProtection;
using ZenreVia.Data;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[QueryProperty("GroupIdString", "groupId")]
	[QueryProperty("TitleString", "title")]
	public partial class TeachingCircleInformDetailPage : ContentPage
	{

	}
}
