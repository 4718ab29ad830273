/*
 * Code-behind for a page that lists subjects and wires them to a StudentThematicViewModel. The
 * constructor sets the view model, gives it the page and its navigation, and then hooks
 * connectivity changes and the login and logout messages. Appearing loads more data when allowed,
 * and tapping a subject opens its list page.
 */
using System;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentThematicPage : ContentPage
    {
        /// <summary>
        /// This is null if BindingContext is set to anything other than a StudentThematicViewModel.
        /// </summary>
        StudentThematicViewModel ViewModel => BindingContext as StudentThematicViewModel;

        public StudentThematicPage()
        {
            InitializeComponent();
            BindingContext = new StudentThematicViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            Button loginButton = this.FindByName<Button>("BtnLogin");
            loginButton.Clicked += async (sender, e) =>
            {
                await Navigation.PushAsync(new LoginOwnerPasswordPage());
            };

            // Unsubscribing first means each message has a single handler from this page.
            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;
            CleanupPage();
            MessagingCenter.Subscribe<string>(this, "LoginSucceed", async arg=> {
                // After a login the data is reloaded with true, then the error state is checked
                // again.
                await ViewModel.ExecuteLoadData(true);
                ViewModel.CheckError();
            });
            MessagingCenter.Subscribe<string>(this, "LogoutSucceed", arg => {
                ViewModel.CheckError();
            });
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            ViewModel.CheckError();

            App.DataModel.HasAppearing = true;
            await System.Threading.Tasks.Task.Delay(10);
            // Skips loading when there is no view model, nothing more to load, or a load already
            // running.
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy) { return; }

            await ViewModel.ExecuteLoadData(false);
        }
        private async void Current_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            ViewModel.IsInline = e.IsConnected;
            ViewModel.CheckError();
            // A refresh runs only when the connection comes back, not when it drops.
            if (ViewModel.IsInline) await ViewModel.CheckRefresh();
        }

        private async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps on items that are not a KcSubject are ignored.
            if (!(e.Item is KcSubject subject)) return;

            await Navigation.PushAsync(new StudentThematicListPage(subject));
        }

        private void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection removes the highlight, so the same row can be tapped again.
            if (sender is ListView lv) lv.SelectedItem = null;
        }

        private void ListSubjectView_OnFocused(object sender, FocusEventArgs e)
        {
            
        }

        public void CleanupPage()
        {
            MessagingCenter.Unsubscribe<string>(this, "LoginSucceed");
            MessagingCenter.Unsubscribe<string>(this, "LogoutSucceed");
        }
    }
}
