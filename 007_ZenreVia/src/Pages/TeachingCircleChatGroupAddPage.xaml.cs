/*
 * Builds its own view model, gives it this page and its navigation, and on each appearance asks it
 * to load data unless a load is already running.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleChatGroupAddPage : ContentPage
	{
		/// <summary>
		/// Yields null if BindingContext is replaced by another type.
		/// </summary>
		private TeachingCircleChatGroupAddViewModel ViewModel => BindingContext as TeachingCircleChatGroupAddViewModel;

		public TeachingCircleChatGroupAddPage()
		{
			InitializeComponent();

			BindingContext = new TeachingCircleChatGroupAddViewModel();
			ViewModel.Navigation = this.Navigation;
			ViewModel.ContentPage = this;
		}

		protected override async void OnAppearing()
		{
			base.OnAppearing();
			// Skips the load while the view model reports busy, so repeated appearances don't
			// start overlapping loads.
			if (ViewModel == null || ViewModel.IsBusy)
			{
				return;
			}

			await ViewModel.ExecuteLoadDataAsync(false);
		}
	}
}
