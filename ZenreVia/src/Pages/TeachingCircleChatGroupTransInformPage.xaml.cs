/*
 * Shows data for an InformVm through a view model set as BindingContext, loading it on the first
 * appearance and refreshing it on later appearances and when connectivity comes back. While the
 * page is visible, a connectivity handler passes the online state to the view model. Tapping an
 * item replaces this page with TeachingCircleInformAddToPage, built from the stored InformVm and
 * the tapped row.
 */
using System;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatGroupTransInformPage : ContentPage
    {
        /// <summary>
        /// Kept so the item-tap handler can pass the same InformVm on to the next page.
        /// </summary>
        private InformVm informVm;

        private TeachingCircleChatGroupTransInformViewModel ViewModel
        {
            // Null if BindingContext holds any other type, which the appearance handler checks
            // for.
            get { return BindingContext as TeachingCircleChatGroupTransInformViewModel; }
        }

        public TeachingCircleChatGroupTransInformPage(InformVm informVm)
        {
            InitializeComponent();

            BindingContext = new TeachingCircleChatGroupTransInformViewModel(informVm)
            {
                Navigation = Navigation,
                ContentPage = this
            };

            // The handler is attached to the static connectivity source; it is detached while the
            // page is hidden and attached again when the page appears.
            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;

            this.informVm = informVm;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The constructor already subscribed, so removing first keeps exactly one subscription
            // and stops repeated appearances from calling the handler several times.
            CrossConnectivity.Current.ConnectivityChanged -= Current_ConnectivityChanged;
            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;

            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // A busy view model, or one that cannot load more, is left as it is on this
                    // appearance.
                    if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
                        return;

                    // The full load runs only while FirstLoad is false, and setting it afterwards
                    // sends every later appearance to CheckRefresh.
                    if (!ViewModel.FirstLoad)
                    {
                        await ViewModel.ExecuteLoadData(false);
                        ViewModel.CheckError();
                        ViewModel.FirstLoad = true;
                    }
                    else
                    {
                        await ViewModel.CheckRefresh();
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            CrossConnectivity.Current.ConnectivityChanged -= Current_ConnectivityChanged;
        }

        private async void Current_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            ViewModel.IsInline = e.IsConnected;
            ViewModel.CheckError();
            // A refresh is attempted only when connectivity has returned.
            if (ViewModel.IsInline)
                await ViewModel.CheckRefresh();
        }

        private async void ListChatGroupView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var view = sender as ListView;

            var vg = view.SelectedItem as ZenreVia.Models.View_Chat_UserInGroup;

            // This page is popped before the new page is pushed onto the root detail stack, so the
            // new page takes its place.
            await Navigation.PopAsync();

            await App.DataModel.RootPage.Detail.Navigation.PushAsync(new TeachingCircleInformAddToPage(informVm,vg));
        }

        private void ListChatGroupView_OnFocused(object sender, FocusEventArgs e)
        {
        }
    }
}
