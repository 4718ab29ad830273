/*
 * Page that creates its own view model, hands it navigation and the page itself, and reloads data
 * each time it appears.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using ZenreVia.Helpers;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    public partial class StudentBagAllPage : ContentPage
    {
        StudentBagAllViewModel ViewModel => BindingContext as StudentBagAllViewModel;

        public StudentBagAllPage()
        {
            InitializeComponent();

            BindingContext = new StudentBagAllViewModel();

            // Must follow the BindingContext assignment, because ViewModel is a cast of it and is
            // null before.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Awaiting here returns control to the caller before the load starts.
            await System.Threading.Tasks.Task.Delay(10);

            // Skips loading while an earlier load still marks the view model busy.
            if (ViewModel == null || ViewModel.IsBusy)
            {
                return;
            }

            var isPageDataChanged = Utility.GetPageDataChanged(nameof(StudentBagAllPage));

            await ViewModel.ExecuteLoadDataAsync(isPageDataChanged);
        }
    }
}
