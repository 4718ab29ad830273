/*
 * Code-behind for a page that builds its view model from an inform item and a group-user row,
 * hands it the page's navigation and the page itself, preselects the first send-user option, and
 * passes each later radio selection to the view model.
 */
#pragma warning disable 1591
using Xamarin.Forms;

namespace ZenreVia.Pages {
	public partial class TeachingCircleInformAddToPage : global::Xamarin.Forms.ContentPage
	{
		ZenreVia.ViewModels.InformVm informVm;

		ZenreVia.Models.View_Chat_UserInGroup vg;

		ZenreVia.ViewModels.TeachingCircleInformAddToViewModel ViewModel {
			get { return BindingContext as ZenreVia.ViewModels.TeachingCircleInformAddToViewModel; }
		}

		public TeachingCircleInformAddToPage (ZenreVia.ViewModels.InformVm informVm,ZenreVia.Models.View_Chat_UserInGroup vg)
		{
			InitializeComponent ();

			this.informVm = informVm;

			this.vg = vg;

			// Must come before any ViewModel access, because that property only casts
			// BindingContext.
			BindingContext = new ZenreVia.ViewModels.TeachingCircleInformAddToViewModel(informVm,vg);

			ViewModel.Navigation = Navigation;

			ViewModel.ContentPage = this;

			var SendRadioGroup = this.FindByName<XamControls.RadioGroup> ("SendRadioGroup");

			// Assumes SendUserLb holds at least one entry.
			SendRadioGroup.SelectedItem = ViewModel.SendUserLb [0];
		}

		async void SendUserLb_SelectedItemChanged (object sender, System.EventArgs e)
		{
			var SendRadioGroup = this.FindByName<XamControls.RadioGroup> ("SendRadioGroup");
			// A selection that is not a RadioItem arrives as null.
			await ViewModel.SendUserLbSelectedAsync (SendRadioGroup.SelectedItem as ZenreVia.Models.RadioItem);
		}
	}
}
#pragma warning restore 1591
