/*
 * Constructs a content page whose layout is compiled from XAML at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivacyPermissionPage : ContentPage
	{
		public PrivacyPermissionPage ()
		{
			// Named XAML elements are not usable until this call returns.
			InitializeComponent ();
		}
	}
}
