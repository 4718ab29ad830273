using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Runtime;
using ZenreVia.Controls;
using ZenreVia.Realm;
using ZenreVia.Design;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;
using XamControls2;
using XamEffects;
using Acr.UserDialogs;
using Plugin.InputKit.Shared.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PCLCrypto;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Nito.AsyncEx;

namespace ZenreVia.Pages
{
	// Learn more about making custom code visible in the Xamarin.Forms previewer
	// by visiting https://aka.ms/xamarinforms-previewer
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleInformAddCustomPage : ContentPage
	{
	}
}
