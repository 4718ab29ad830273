/*
 * Creates its own view model, gives it the page's navigation, the page and its avatar image, and
 * reloads data on each appearance.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatGroupManagerAddPage : ContentPage
    {
        private TeachingCircleChatGroupManagerAddViewModel ViewModel => BindingContext as TeachingCircleChatGroupManagerAddViewModel;

        public TeachingCircleChatGroupManagerAddPage()
        {
            InitializeComponent();

            BindingContext = new TeachingCircleChatGroupManagerAddViewModel();
            // ViewModel reads BindingContext, so these assignments must follow the line above.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.AvatarImage = AvatarImage;
            // The as-cast leaves FontFamily null if the resource is not an OnPlatform<string>.
            ViewModel.AvatarImage.Source = new FontImageSource { FontFamily = Application.Current.Resources["fontawesome"] as OnPlatform<string>, Glyph = "\uf500", Size = 40, Color = Color.Gray };

        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Skips reloading when no view model is bound or a load is still busy.
            if (ViewModel == null || ViewModel.IsBusy)
                return;

            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
