/*
 * Code-behind for a page that shows the student's bag items through a StudentBagAllViewModel,
 * which it creates as its binding context and gives its navigation and page. Data is loaded from
 * three places: the first appearance does the initial load and later appearances call
 * CheckRefresh, regaining connectivity refreshes, and a "LoginSucceed" message reloads. A
 * "LogoutSucceed" message clears the items and re-arms the one-shot login subscription, so the
 * next login reloads again.
 */
using System;
using Xamarin.Forms;
using ZenreVia.Models;
using Plugin.Connectivity;
using Xamarin.Essentials;
using ZenreVia.ViewModels;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;

namespace ZenreVia.Pages
{
	public partial class StudentBagAllPage : ContentPage, IPageLifetime
	{
        /// <summary>
        /// Null whenever the binding context is not a StudentBagAllViewModel; OnAppearing checks
        /// for that case.
        /// </summary>
        StudentBagAllViewModel ViewModel => BindingContext as StudentBagAllViewModel;

        public StudentBagAllPage()
        {
            InitializeComponent();

            // The context must be set before the next lines, because ViewModel reads it back.
            BindingContext = new StudentBagAllViewModel();

            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsShowMenu = false;

            Button Login = this.FindByName<Button>("BtnLogin");
            Login.Clicked += async (sender, e) =>
            {
                await Navigation.PushAsync(new LoginOwnerPasswordPage());
            };



            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;

            // Drops any existing LoginSucceed and LogoutSucceed subscriptions for this page before
            // subscribing again below.
            CleanupPage();

            SubscribeLoginSucceed();


            MessagingCenter.Subscribe<string>(this, "LogoutSucceed", (arg) =>
            {
                ViewModel.BagAllGroupItems.Clear();

                SubscribeLoginSucceed();

                ViewModel.CheckError();

                // Keeping FirstLoad true makes the next OnAppearing call CheckRefresh instead of
                // the initial load.
                ViewModel.FirstLoad = true;
            });

        }

        async void Current_ConnectivityChanged(object sender, Plugin.Connectivity.Abstractions.ConnectivityChangedEventArgs e)
        {
            ViewModel.IsInline = e.IsConnected;
            ViewModel.CheckError();
            
            if (ViewModel.IsInline)
            {
                await ViewModel.CheckRefresh();
            }

        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            ViewModel.CheckError();

            App.DataModel.HasAppearing = true;

            ViewModel.IsShowMenu = false;

            await Task.Delay(10);

            // Returns when nothing more can be loaded or a load is already running, so appearing
            // does not start a second concurrent load.
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy) return;



            // Only the first appearance does the initial load; the login and logout handlers also
            // set FirstLoad.
            if (!ViewModel.FirstLoad)
            {
                // init
                await ViewModel.ExecuteLoadData(false);

                ViewModel.FirstLoad = true;
            }
            else
            {
                await ViewModel.CheckRefresh();
            }
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item as Course_Book_Show;
            if (item == null)
                return;

            ViewModel.IsShowMenu = false;

        }

        void ListBagView_OnFocused(object sender, FocusEventArgs e)
        {
            ViewModel.IsShowMenu = false;
        }
        
        void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var listview = sender as ListView;

            if (listview != null)
            {
                // Clearing the selection lets the same row be selected again.
                listview.SelectedItem = null;
            }
        }

        // The handler unsubscribes itself before loading, so one login triggers one reload;
        // the page re-subscribes on logout to react to a later login.
        private void SubscribeLoginSucceed()
        {
            MessagingCenter.Unsubscribe<string>(this, "LoginSucceed");
            MessagingCenter.Subscribe<string>(this, "LoginSucceed", async (arg) =>
            {
                MessagingCenter.Unsubscribe<string>(this, "LoginSucceed");

                await ViewModel.ExecuteLoadData(true);

                ViewModel.CheckError();

                ViewModel.FirstLoad = true;

            });
        }

        public void CleanupPage()
        {
            MessagingCenter.Unsubscribe<string>(this, "LoginSucceed");
            MessagingCenter.Unsubscribe<string>(this, "LogoutSucceed");
        }


    }

}
