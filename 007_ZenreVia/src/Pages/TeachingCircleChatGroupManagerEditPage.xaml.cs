/*
 * Creates a view model from the given group row and hands it this page's navigation, the page
 * itself and its AvatarImage control, then reloads data each time the page appears.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using PCLCrypto;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatGroupManagerEditPage : ContentPage
    {
        private TeachingCircleChatGroupManagerEditViewModel ViewModel
        {
            get { return BindingContext as TeachingCircleChatGroupManagerEditViewModel; }
        }

        public TeachingCircleChatGroupManagerEditPage(View_Chat_UserInGroup viewChatGroup)
        {
            InitializeComponent();

            BindingContext = new TeachingCircleChatGroupManagerEditViewModel(viewChatGroup);
            // These assignments must follow the BindingContext line, because ViewModel reads
            // BindingContext.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.AvatarImage = this.FindByName<Image>("AvatarImage");
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Skips the reload while a load is busy, so repeated appearances don't start
            // overlapping loads.
            if (ViewModel == null || ViewModel.IsBusy)
            {
                return;
            }

            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }

}
