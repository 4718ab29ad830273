/*
 * Runs a Xamarin.Forms page that creates its own view model and passes it the page and its
 * navigation. Page appearance, connectivity changes and login/logout messages all feed into that
 * view model. Each one triggers an error check, and some also load or refresh data.
 */
using System;
using System.Threading.Tasks;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentVideoPage : ContentPage
    {
		StudentVideoViewModel ViewModel =>
			BindingContext as StudentVideoViewModel;

		public StudentVideoPage()
		{
			InitializeComponent();
			BindingContext = new StudentVideoViewModel();
			ViewModel.Navigation = Navigation;
			ViewModel.ContentPage = this;

			CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;

			// Unsubscribes before subscribing, so each message has one handler for this page.
			CleanupPage();
			MessagingCenter.Subscribe<string>(this,
				   "LoginSucceed", async (arg) =>
				   {
					   await ViewModel.ExecuteLoadData(true);
					   ViewModel.CheckError();
				   });
			MessagingCenter.Subscribe<string>(this,
				   "LogoutSucceed", (arg) =>
				   {
					   ViewModel.CheckError();
						  
				   });
		}

		protected override async void OnAppearing()
		{
			base.OnAppearing();
			ViewModel.CheckError();
			App.DataModel.HasAppearing = true;
			await Task.Delay(10);
			// Loading is skipped when there is no view model, nothing more to load, or a load
			// already running.
			if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
			{
				return;
			}
			await ViewModel.ExecuteLoadData(false);
		}

		void OnItemTapped(object sender, ItemTappedEventArgs e)
		{

		}

		private void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			var Item = sender as ListView;
			if (Item != null)
			{
				// Clearing the selection lets tapping the same row select it again.
				Item.SelectedItem = null;
			}
		}
		private async void Current_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
		{
			ViewModel.IsInline = e.IsConnected;
			ViewModel.CheckError();
			// A refresh is only attempted once the connection is back.
			if (ViewModel.IsInline) await ViewModel.CheckRefresh();
		}

		public void CleanupPage()
		{
			MessagingCenter.Unsubscribe<string>(this, "LoginSucceed");
			MessagingCenter.Unsubscribe<string>(this, "LogoutSucceed");
		}
    }
}
