/*
 * Code-behind for a page that shows the results of a teaching-circle question set. The constructor
 * builds the view model from an id and gives it the page's navigation, the page itself and the tab
 * control. It then fills the tab control with three tabs, each running the view model's tab
 * command. Each time the page appears it asks the view model to refresh. Taps on answer rows,
 * question groups and users open detail pages or a user popup.
 */
namespace ZenreVia.Pages {
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;
	using ZenreVia.Models.Inform;
	using ZenreVia.ViewModels;
	using XamEffects;
	using Xamarin.Essentials;
	using PCLCrypto;
	using Helpers;
	using Plugin.FilePicker;
	using Plugin.FilePicker.Abstractions;
	using Rg.Plugins.Popup.Extensions;
	using ZenreVia.Converters;
	using ZenreVia.Models;
	using XamControls;
	using ColumnDefinition = Xamarin.Forms.ColumnDefinition;
	using Color = Xamarin.Forms.Color;
    
	
	public partial class TeachingCircleInformAddQuestionResultPage : global::Xamarin.Forms.ContentPage {

		/// <summary>
		/// Read from BindingContext on every access, so it is null whenever BindingContext holds
		/// another type; OnAppearing guards against that.
		/// </summary>
		private TeachingCircleInformAddQuestionResultViewModel ViewModel => BindingContext as TeachingCircleInformAddQuestionResultViewModel;
		
		public TeachingCircleInformAddQuestionResultPage(long id) {
			InitializeComponent();

			BindingContext = new TeachingCircleInformAddQuestionResultViewModel(id);
			// These assignments must come after BindingContext is set, because ViewModel reads it
			// and would be null before then.
			ViewModel.Navigation = Navigation;
			ViewModel.ContentPage = this;
			ViewModel.ResultLbView = ResultLbView;

            ViewModel.ResultLbView.ItemsSource = new List<TabViewItem>
            {
                new TabViewItem
                {
                    // Ids 0 to 2 follow list order, and only the first tab starts selected.
                    Id = 0,
                    Title = "已做",
                    IsSelected = true,
                    SelectedCommand = ViewModel.TabResultLbCommand
                },
                new TabViewItem
                {
                    Id = 1,
                    Title = "题目",
                    IsSelected = false,
                    SelectedCommand = ViewModel.TabResultLbCommand
                },
                new TabViewItem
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

	        // Queued on the main thread so OnAppearing returns at once. The guard skips the
	        // refresh while the view model is busy or when CanLoadMore is false.
	        Device.BeginInvokeOnMainThread(async () =>
	        {
	            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
	                return;

	            await ViewModel.CheckRefresh();
	        });
	    }

        private async void ListQaView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var listView = sender as ListView;

            if (e.Item is StudentTeacherQuestionAnswer item)
            {
                // The detail page gets the whole question id list plus the tapped student's user
                // id, titled with their name.
                await Navigation.PushAsync(new TeachingCircleInformAddQuestionResultDetailPage(ViewModel.QuestionIdList, ViewModel.TeacherQuestionId, item.UserId, $"{item.Name} 解答结果"));
            }

            // Clearing the selection removes the highlight so the same row can be tapped again.
            listView.SelectedItem = null;
        }

        private async void ListQaResultView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var listView = sender as ListView;

            if (e.Item is StudentTeacherQuestionAnswerGroupQuestion item)
            {
                await Navigation.PushAsync(new TeachingCircleInformAddQuestionResultDetail1Page(ViewModel.TeacherQuestionId, item));
            }

            listView.SelectedItem = null;
        }

        private async void ListUserView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item is UserAllInfo info)
            {
                // Tapping your own entry, the one matching Settings.UserId, does nothing.
                if (info.UserId != Settings.UserId)
                {
                    await Navigation.PushPopupAsync(new PopupUserInfoPage(info.UserId));
                }
            }
        }
	}
}
