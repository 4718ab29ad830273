/*
 * Code-behind page that builds its own view model, gives it the page, its navigation and the
 * avatar control, and then loads an avatar and the organization list each time the page appears.
 * Tapping an organization copies its fields into the view model and hides the organization list.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZenreVia.Pages {
    
    
    public partial class TeachingCircleChatGroupManagerAddPage : global::Xamarin.Forms.ContentPage {

        private global::ZenreVia.ViewModels.TeachingCircleChatGroupManagerAddViewModel ViewModel
        {
            get
            {
                return base.BindingContext as global::ZenreVia.ViewModels.TeachingCircleChatGroupManagerAddViewModel;
            }
        }
        
        public TeachingCircleChatGroupManagerAddPage()
        {
            InitializeComponent();
            // The view model must be set as BindingContext before these assignments, since the
            // ViewModel property reads it back.
            this.BindingContext = new global::ZenreVia.ViewModels.TeachingCircleChatGroupManagerAddViewModel();

            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            ViewModel.AvatarImage = this.FindByName<global::XamControls.ImageTap>("AvatarImage");
        }
        
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, not only the first, so returning to this page reloads both
            // the avatar and the organizations.
            ViewModel.AvatarSource = await global::ZenreVia.Helpers.Utility.GetAvatarFileAsync(0,1,false);
            await ViewModel.LoadOrganizationAsync();
        }

        private async void OrganizationListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            await Task.Delay(0);
            var item=e.Item as global::ZenreVia.Models.ManagerInOrganization;
            // Taps on items that are not a ManagerInOrganization are ignored.
            if (item == null)
            {
                return;
            }

            ViewModel.OrganizationVisible = false;

            ViewModel.OrganizationLb = item.Lb;
            ViewModel.OrganizationKeyCode = item.KeyCode;
            ViewModel.OrganizationTitle = item.Title;
        }
    }
}
