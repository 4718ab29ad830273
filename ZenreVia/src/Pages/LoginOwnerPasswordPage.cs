/*
 * Logs out when the page is built and again each time it appears, and gives a new view model this
 * page and its navigation.
 */
#pragma warning disable 1591

namespace ZenreVia.Pages {
	
	
	public partial class LoginOwnerPasswordPage : global::Xamarin.Forms.ContentPage {

		ZenreVia.ViewModels.LoginOwnerPasswordViewModel ViewModel {
			get {
				return this.BindingContext as ZenreVia.ViewModels.LoginOwnerPasswordViewModel;
			}
		}

		public LoginOwnerPasswordPage ()
		{
			this.InitializeComponent ();

			ZenreVia.Helpers.Utility.Logout ();

			this.BindingContext = new ZenreVia.ViewModels.LoginOwnerPasswordViewModel ();
			// This must follow the line above, because the getter casts the binding context and
			// gives null before it is set.
			ViewModel.Navigation = this.Navigation;
			ViewModel.ContentPage = this;
		}

		protected async override void OnAppearing()
		{
			base.OnAppearing();
			await App.DataModel.LogoutAsync();
		}
	}
}
#pragma warning restore 1591
