/*
 * Builds this page from its compiled XAML; Shell navigation maps the "groupId" and "title" query
 * parameters onto GroupIdString and TitleString.
 */
using ZenreVia.Controls;
using ZenreVia.Model;
using ZenreVia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
	[QueryProperty(nameof(GroupIdString), "groupId")]
	[QueryProperty(nameof(TitleString), "title")]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleInformDetailPage : ContentPage
	{
		public TeachingCircleInformDetailPage()
		{
			// Must run first, because named XAML elements stay null until it creates them.
			InitializeComponent();
		}
	}
}
