/*
 * Shows a page for adding members to a chat group: the constructor builds the view model from the
 * group entry, and each appearance reloads its data unless a load is already running.
 */
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatGroupManagerAddMemberPage : ContentPage
    {
        private TeachingCircleChatGroupManagerAddMemberViewModel ViewModel => BindingContext as TeachingCircleChatGroupManagerAddMemberViewModel;

        public TeachingCircleChatGroupManagerAddMemberPage(View_Chat_UserInGroup viewChatInGroup)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleChatGroupManagerAddMemberViewModel(viewChatInGroup);
            // ViewModel reads BindingContext, so it only becomes non-null after the assignment
            // above.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            // A busy view model is skipped so loads don't overlap.
            if (ViewModel == null || ViewModel.IsBusy)
            {
                return;
            }

            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
