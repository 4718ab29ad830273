/*
 * Builds a page whose view model gets a ChatTo, the page and its navigation, and reloads data on
 * each appearance unless busy.
 */
using System;
using ZenreVia.Models;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatGroupMemberPage : ContentPage
    {
        TeachingCircleChatGroupMemberViewModel ViewModel => BindingContext as TeachingCircleChatGroupMemberViewModel;

        public TeachingCircleChatGroupMemberPage(ChatTo chatTo)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleChatGroupMemberViewModel(chatTo);
            // Must follow the BindingContext assignment, or ViewModel would be null.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Skips reloading while a load is still running.
            if (ViewModel == null || ViewModel.IsBusy)
                return;
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
