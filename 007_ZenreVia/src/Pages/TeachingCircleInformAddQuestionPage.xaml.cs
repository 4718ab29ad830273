/*
 * Builds a Xamarin.Forms page for one group from its id and name, hands the page and its
 * navigation to a new view model, and has that view model load data each time the page appears.
 */
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddQuestionPage : ContentPage
    {
        private TeachingCircleInformAddQuestionViewModel ViewModel => BindingContext as TeachingCircleInformAddQuestionViewModel;

        public TeachingCircleInformAddQuestionPage(long groupId, string groupName)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformAddQuestionViewModel(groupId, groupName);
            // Must follow the BindingContext assignment, since ViewModel reads it and would
            // otherwise be null.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, not only the first.
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
