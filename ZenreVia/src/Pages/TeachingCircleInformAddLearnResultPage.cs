/*
 * Shows the results of one learning assignment, identified by the id given to the constructor, and
 * leaves the data work to a view model. The constructor builds that view model, gives it the page
 * and its navigation, and fills the result tab view with three tabs. Each time the page appears, a
 * refresh is started on the main thread unless the view model is busy or reports nothing more to
 * load. The tap handlers open pages for a student's answers or a question group, or a popup for
 * another user.
 */
using System.Collections.Generic;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ZenreVia.Pages {
    
    
    /// <summary>
    ///TeachingCircleInformAddLearnResultPage
    /// </summary>
    public partial class TeachingCircleInformAddLearnResultPage : global::Xamarin.Forms.ContentPage {

        /// <summary>
        /// Returns null if BindingContext holds some other type, which is why OnAppearing checks
        /// it.
        /// </summary>
        private ZenreVia.ViewModels.TeachingCircleInformAddLearnResultViewModel ViewModel
        {
            get
            {
                return BindingContext as ZenreVia.ViewModels.TeachingCircleInformAddLearnResultViewModel;
            }
        }
        
        public TeachingCircleInformAddLearnResultPage(long id)
        {
            this.InitializeComponent();

            BindingContext = new ZenreVia.ViewModels.TeachingCircleInformAddLearnResultViewModel(id);
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            
            ViewModel.ResultLbView = this.FindByName<XamControls.TabView>("ResultLbView");
            // All three tabs share TabResultLbCommand, and only the first, with Id 0, starts
            // selected.
            ViewModel.ResultLbView.ItemsSource = new List<ZenreVia.Models.TabViewItem>
            {
                new ZenreVia.Models.TabViewItem
                {
                    Id = 0,
                    Title = "已做",
                    IsSelected = true,
                    SelectedCommand = ViewModel.TabResultLbCommand
                },
                new ZenreVia.Models.TabViewItem
                {
                    Id = 1,
                    Title = "题目",
                    IsSelected = false,
                    SelectedCommand = ViewModel.TabResultLbCommand
                },
                new ZenreVia.Models.TabViewItem
                {
                    Id = 2,
                    Title = "未做",
                    IsSelected = false,
                    SelectedCommand = ViewModel.TabResultLbCommand
                }
            };
            
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();

            Device.BeginInvokeOnMainThread(async () =>
            {
                // Skips the refresh when the view model is missing, busy or has nothing more to
                // load, so overlapping loads are not started.
                if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
                    return;
                await ViewModel.CheckRefresh();
            });
        }
        
        private async void ListQaView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var lb = sender as ListView;


            var item = e.Item as ZenreVia.Models.Inform.StudentTeacherLearnAnswer;
            if (item != null)
            {
                // Passes the view model's question ids and learn id with the tapped student's user
                // id, and uses the student's name in the title.
                await Navigation.PushAsync(new ZenreVia.Pages.TeachingCircleInformAddLearnResultDetailPage(ViewModel.QuestionIdList, ViewModel.TeacherLearnId, item.UserId, $"{item.Name} 解答结果"));
            }

            // Clearing the selection lets the same row be tapped again later.
            lb.SelectedItem = null;

        }
        
        private async void ListQaResultView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var lb = sender as ListView;

            var item = e.Item as ZenreVia.Models.Inform.StudentTeacherLearnAnswerGroupQuestion;
            if (item != null)
            {
                await Navigation.PushAsync(new TeachingCircleInformAddLearnResultDetail1Page(ViewModel.TeacherLearnId, item));
            }

            lb.SelectedItem = null;
        }
        
        private async void ListUserView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item as ZenreVia.Models.UserAllInfo;
            if (item == null)
                return;
            
            // Tapping the signed-in user's own entry does nothing.
            if (item.UserId != ZenreVia.Helpers.Settings.UserId)
            {
                await Navigation.PushPopupAsync(new ZenreVia.Pages.PopupUserInfoPage(item.UserId), true);
            }
        }
    }
}
