/*
 * Shows a list page whose view model loads the data, switching between the list and an error view
 * as network connectivity changes, and opens a resource page for a tapped item. The constructor
 * creates the view model and gives it this page and its navigation. Connectivity events and
 * OnAppearing both set the error and list flags from the view model's online state before asking
 * it to load.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;

using ZenreVia.Models;
using Plugin.Connectivity;

namespace ZenreVia.Pages
{
    public partial class StudentTeacherPage : ContentPage
    {
        /// <summary>
        /// Null whenever BindingContext is not a StudentTeacherViewModel; the constructor sets one
        /// before any handler can run.
        /// </summary>
        ViewModels.StudentTeacherViewModel ViewModel
        {
            get
            {
                return BindingContext as ViewModels.StudentTeacherViewModel;
            }
        }

        public StudentTeacherPage()
        {
            InitializeComponent();
            BindingContext = new ViewModels.StudentTeacherViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;
        }

        private async void Current_ConnectivityChanged(object sender, Plugin.Connectivity.Abstractions.ConnectivityChangedEventArgs e)
        {
            ViewModel.IsInline = e.IsConnected;
            if (ViewModel.IsInline)
            {
                ViewModel.IsError = false;
                ViewModel.IsListView = true;
                // Reloads through the view model as soon as the connection returns; while offline
                // only the error view shows and nothing loads.
                await ViewModel.ExecuteLoadData(true);
            }
            else
            {
                ViewModel.IsError = true;
                ViewModel.IsListView = false;
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            App.DataModel.HasAppearing = true;
            if (ViewModel.IsInline)
            {
                ViewModel.IsError = false;
                ViewModel.IsListView = true;
            }
            else
            {
                ViewModel.IsError = true;
                ViewModel.IsListView = false;
            }
            await Task.Delay(10);
            if (ViewModel != null && ViewModel.CanLoadMore && !ViewModel.IsBusy)
            {
                // The first appearance runs a full load and then sets FirstLoad, so later
                // appearances only call CheckRefresh. Both are skipped while the view model is
                // busy or cannot load more.
                if (!ViewModel.FirstLoad)
                {
                    await ViewModel.ExecuteLoadData(true);

                    ViewModel.FirstLoad = true;
                }
                else
                {
                    await ViewModel.CheckRefresh();
                }
            }
        }

        private async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item as View_User_Attention;
            // Taps on items that are not View_User_Attention are ignored.
            if (item == null)
            {
                return;
            }
            await Navigation.PushAsync(new ResourcePage(item.Add_UserId, item.Add_Name));
        }
    }
}
