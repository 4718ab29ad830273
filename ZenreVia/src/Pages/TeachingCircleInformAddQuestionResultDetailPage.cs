/*
 * Hands the question ids, teacher question id, user id and title to a new view model, gives it
 * this page and its navigation, and on each appearance has it check for a refresh on the main
 * thread unless it is busy or cannot load more.
 */
using System;
using System.Collections.Generic;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformAddQuestionResultDetailPage : ContentPage
    {
        public TeachingCircleInformAddQuestionResultDetailPage(List<long> questionIdList, long teacherQuestionId,
            int userId, string title)
        {
            InitializeComponent();
            
            BindingContext = new TeachingCircleInformAddQuestionResultDetailViewModel(questionIdList, teacherQuestionId, userId, title);
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }
        
        /// <summary>
        /// Yields null when BindingContext holds anything else, which is why OnAppearing tests for
        /// null.
        /// </summary>
        private TeachingCircleInformAddQuestionResultDetailViewModel ViewModel => BindingContext as TeachingCircleInformAddQuestionResultDetailViewModel;

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Device.BeginInvokeOnMainThread(async () =>
            {
                if (ViewModel==null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
                    return;

                //REFRESH POINT

                await ViewModel.CheckRefresh();
            });
        }

        private void ListQaView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var view = sender as ListView;
            // Clearing the selection after each tap drops the row highlight.
            view.SelectedItem = null;
        }
    }
}
