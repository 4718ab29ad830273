using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using System.Threading.Tasks;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentThematicListPage : ContentPage
    {
        private StudentThematicListViewModel ViewModel
        {
            get { return BindingContext as StudentThematicListViewModel; }
        }

        public StudentThematicListPage(KcSubject kcSubject)
        {
            InitializeComponent();
            BindingContext = new StudentThematicListViewModel(kcSubject);
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
#if OFFLINE
#else//OFFLINE
            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;
#endif
            CleanupPage();
            MessagingCenter.Subscribe<string>(this, "LoginSucceed", async (arg) =>
            {
                await ViewModel.ExecuteLoadData(isrefresh: true);
                ViewModel.CheckError();
            });
            MessagingCenter.Subscribe<string>(this, "LogoutSucceed", (arg) =>
            {
                ViewModel.CheckError();
            });
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
#if OFFLINE
#else//OFFLINE
            CrossConnectivity.Current.ConnectivityChanged -= Current_ConnectivityChanged;
            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;
#endif
            ViewModel.CheckError();
            App.DataModel.HasAppearing = true;
            await Task.Delay(10);
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
            {
                return; // Do nothing if `ListView` can't load more data.
            }
            await ViewModel.ExecuteLoadData(isrefresh: false);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
#if OFFLINE
#else//OFFLINE
            CrossConnectivity.Current.ConnectivityChanged -= Current_ConnectivityChanged;
#endif
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
        }

        void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var listView = sender as ListView;
            if (listView != null)
            {
                listView.SelectedItem = null;
            }
        }

#if OFFLINE
#else//OFFLINE
        private async void Current_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            ViewModel.IsInline = e.IsConnected;
            ViewModel.CheckError();
            if (ViewModel.IsInline)
            {
                await ViewModel.CheckRefresh();
            }
        }
#endif

        public void CleanupPage()
        {
            MessagingCenter.Unsubscribe<string>(this, "LoginSucceed");
            MessagingCenter.Unsubscribe<string>(this, "LogoutSucceed");
        }
    }
}
