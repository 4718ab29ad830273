/*
 * Gives a page its own view model, passes it the page and navigation, and reloads data each time
 * the page appears.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatGroupManagerPage : ContentPage
    {
        /// <summary>
        /// Returns null if BindingContext is later set to another type.
        /// </summary>
        private TeachingCircleChatGroupManagerViewModel ViewModel
        {
            get => BindingContext as TeachingCircleChatGroupManagerViewModel;
        }
        public TeachingCircleChatGroupManagerPage()
        {
            InitializeComponent();

            // Must be set before the ViewModel property is read.
            BindingContext = new TeachingCircleChatGroupManagerViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }
        protected async override void OnAppearing()
        {
            base.OnAppearing();

            // Skips reloading while an earlier load is still busy.
            if (ViewModel == null || ViewModel.IsBusy)
                return;

            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
