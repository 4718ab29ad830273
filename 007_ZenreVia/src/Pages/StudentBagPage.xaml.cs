/*
 * Shows the course bag list and keeps its view model in step with network state. Connectivity
 * events copy the connected flag to the view model, recheck the error state and, when back online,
 * ask it to refresh. The first appearance loads the data once, and every appearance that passes
 * the guard then checks for a refresh. Tapping an item opens its resources, and the login button
 * opens the password login page.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;



using Plugin.Connectivity;
using ZenreVia.ViewModels;
using ZenreVia.Services;

using ZenreVia.Pages;
using ZenreVia.Model;

namespace ZenreVia.Pages
{
    public partial class StudentBagPage : ContentPage
    {

        StudentBagViewModel ViewModel { get { return BindingContext as StudentBagViewModel; } }

        public StudentBagPage()
        {
            InitializeComponent();

            BindingContext = new StudentBagViewModel();
            // Hands the page's navigation to the view model before any handler can use it.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsShowMenu = false;

           
            BtnLogin.Clicked += Login_tasks;


            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;
           

        }
        
        async void Current_ConnectivityChanged(object sender, Plugin.Connectivity.Abstractions.ConnectivityChangedEventArgs e) {
            ViewModel.IsInline = e.IsConnected;
            // Rechecks the error state on both connect and disconnect; a refresh is attempted only
            // after reconnecting.
            ViewModel.CheckError();

            if (ViewModel.IsInline) {
               await ViewModel.CheckRefresh();
            }
        }

        protected override async void OnAppearing() {

           

            base.OnAppearing();
            App.DataModel.Configuration.HasAppearing = true;
            ViewModel.IsShowMenu = false;
            // At this first await the async void method returns to its caller, so the checks below
            // run afterwards.
            await Task.Delay(10);
            // When the view model can't load more or is busy, the method returns before the
            // refresh check as well.
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
                return;

            // FirstLoad is set only after the load finishes, so later appearances go straight to
            // CheckRefresh.
            if (!ViewModel.FirstLoad) {
                
                await ViewModel.ExecuteLoadData(false);
                ViewModel.FirstLoad = true;

            }
            
             await ViewModel.CheckRefresh();
           
        }


        async void OnItemTapped(object sender, ItemTappedEventArgs e) {
            // Nothing selected means nothing to open; otherwise the item is cast to
            // Course_Book_Show, which gives null for any other type.
            if (ListBagView.SelectedItem == null) {
                return;
            }
            ViewModel.IsShowMenu = false;
            await Navigation.PushAsync(new ResourceTabbedPage(ListBagView.SelectedItem as Course_Book_Show));
        }

        async void Login_tasks(object sender, EventArgs e)
        {

            await Navigation.PushAsync(new LoginOwnerPasswordPage());

        }
    }
}
