/*
 * Page that creates its view model as binding context and passes it this page, its navigation and
 * a cleared busy flag.
 */
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MyRegisterForApplePage : ContentPage
	{
		private MyRegisterForAppleViewModel ViewModel => BindingContext as MyRegisterForAppleViewModel;

		public MyRegisterForApplePage()
		{
			InitializeComponent();

			// Set first, since ViewModel reads BindingContext in the lines below.
			BindingContext = new MyRegisterForAppleViewModel();
			ViewModel.Navigation = Navigation;
			ViewModel.ContentPage = this;
			ViewModel.IsBusy = false;
		}
	}
}
