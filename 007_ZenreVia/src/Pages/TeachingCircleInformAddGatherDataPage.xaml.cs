/*
 * Shows a Xamarin.Forms page whose view model is built from a group id and name, is given the
 * page's navigation and the page itself, and is asked to load its data each time the page appears.
 */
using System;
using Plugin.Settings;
using Rg.Plugins.Popup.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGatherDataPage : ContentPage
    {
        TeachingCircleInformAddGatherDataViewModel ViewModel => BindingContext as TeachingCircleInformAddGatherDataViewModel;

        public TeachingCircleInformAddGatherDataPage(long groupId, string groupName)
        {
            InitializeComponent();

            BindingContext = new TeachingCircleInformAddGatherDataViewModel(groupId, groupName);
            // This must follow the BindingContext assignment, because ViewModel reads it back by
            // cast.
            ViewModel.Navigation = Navigation;

            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // This runs on every appearance, not only the first.
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
