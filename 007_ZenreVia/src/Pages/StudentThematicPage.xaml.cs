/*
 * Builds its own view model, gives it this page and its navigation, then on each appearance asks
 * it to load data unless a load is already running.
 */
using System;
using System.Threading.Tasks;
using ZenreVia.ViewModels;
using ZenreVia.Basic.Helpers;
using ZenreVia.Basic.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentThematicPage : ContentPage
    {
        private StudentThematicViewModel ViewModel => BindingContext as StudentThematicViewModel;
        public StudentThematicPage() 
        {
            InitializeComponent();
            BindingContext = new StudentThematicViewModel();
            // Must come after the BindingContext assignment, since ViewModel reads BindingContext
            // and would be null before it.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Task.Delay(10);
            // A page that reappears during a load skips starting a second, overlapping one.
            if (ViewModel == null || ViewModel.IsBusy)
            {
                return;
            }
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
