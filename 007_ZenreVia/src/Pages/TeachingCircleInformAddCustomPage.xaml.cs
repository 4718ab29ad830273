/*
 * Xamarin.Forms page that builds its view model from a group id and name, gives it the page's
 * navigation and the page itself, then asks it to load data each time the page appears.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddCustomPage : ContentPage
    {
        private TeachingCircleInformAddCustomViewModel ViewModel => BindingContext as TeachingCircleInformAddCustomViewModel;
        public TeachingCircleInformAddCustomPage(long groupId, string groupName)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformAddCustomViewModel(groupId, groupName);

            // This must follow the BindingContext assignment, because ViewModel reads
            // BindingContext and would otherwise be null.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // This runs on every appearance, including returning from pages pushed on top, so the
            // data reloads each time.
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
