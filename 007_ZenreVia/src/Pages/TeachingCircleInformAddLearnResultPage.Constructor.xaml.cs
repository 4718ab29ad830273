/*
 * Constructs the page and builds its layout from XAML that is compiled ahead of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Models;
using ZenreVia.Tools;
using ZenreVia.Datas;
using ZenreVia.Sql;
using Acr.UserDialogs;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleInformAddLearnResultPage : ContentPage
	{
		public TeachingCircleInformAddLearnResultPage()
		{
			// This must run before any code uses named XAML elements, because this call creates
			// them.
			InitializeComponent();
		}
	}
}
