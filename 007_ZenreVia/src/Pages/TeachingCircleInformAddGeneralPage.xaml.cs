/*
 * Builds its view model from a group id and name, gives it this page and its navigation, then
 * reloads the view model's data every time the page appears.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGeneralPage : ContentPage
    {
        private TeachingCircleInformAddGeneralViewModel ViewModel => BindingContext as TeachingCircleInformAddGeneralViewModel;

        public TeachingCircleInformAddGeneralPage(long groupId, String groupName)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformAddGeneralViewModel(groupId, groupName);

            // Must follow the BindingContext assignment, because ViewModel reads BindingContext
            // and would be null before it.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Runs on every appearance, not only the first, passing false.
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
