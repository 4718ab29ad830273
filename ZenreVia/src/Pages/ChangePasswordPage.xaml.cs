/*
 * Shows the change-password page, creating a new view model as its binding context and passing it
 * the page's navigation and the page itself, with busy cleared.
 */
using global::System;
namespace ZenreVia.Pages {
    public partial class ChangePasswordPage : global::Xamarin.Forms.ContentPage {
        private ZenreVia.ViewModels.ChangePasswordViewModel ViewModel {
            get {
                return BindingContext as ZenreVia.ViewModels.ChangePasswordViewModel;
            }
        }
        
        public ChangePasswordPage ()
        {
            InitializeComponent ();
            // This must come before the next lines, because ViewModel casts BindingContext and
            // would be null without it.
            BindingContext = new ZenreVia.ViewModels.ChangePasswordViewModel ();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;
        }
    }
}
