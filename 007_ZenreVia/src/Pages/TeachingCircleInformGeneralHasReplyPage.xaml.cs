/*
 * Shows an inform's reply list: the constructor builds a fresh view model and gives it this page,
 * its navigation and the inform, and each appearance asks it to load data unless a load is already
 * busy.
 */
using System;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformGeneralHasReplyPage : ContentPage
    {
        /// <summary>
        /// Casting yields null if BindingContext holds another type, which OnAppearing guards
        /// against.
        /// </summary>
        private TeachingCircleInformGeneralHasReplyViewModel ViewModel => BindingContext as TeachingCircleInformGeneralHasReplyViewModel;

        public TeachingCircleInformGeneralHasReplyPage(InformVm inform)
        {
            InitializeComponent();
            
            BindingContext = new TeachingCircleInformGeneralHasReplyViewModel();

            // These must follow the BindingContext assignment, or ViewModel is still null.
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            ViewModel.Inform = inform;
            ViewModel.Title = "签收人员";
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            
            // Awaiting lets OnAppearing return before loading starts.
            await System.Threading.Tasks.Task.Delay(10);

            // Skips starting a second overlapping load.
            if (ViewModel == null || ViewModel.IsBusy)
            {
                return;
            }

            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
