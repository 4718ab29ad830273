/*
 * Builds a view model from the question ids, learn id, user id and title, then gives it this page
 * and its navigation. Each time the page appears it asks for a refresh on the main thread, and
 * tapped rows are deselected.
 */
using System;
using System.Collections.Generic;
using ZenreVia.Common;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleInformAddLearnResultDetailPage : ContentPage
    {
        /// <summary>
        /// Yields null when the binding context is another type, which the appearing handler
        /// checks.
        /// </summary>
        TeachingCircleInformAddLearnResultDetailViewModel ViewModel => BindingContext as TeachingCircleInformAddLearnResultDetailViewModel;        

        public TeachingCircleInformAddLearnResultDetailPage(List<long> questionIdList, long teacherLearnId, int userId,string title)
        {
			InitializeComponent();

            BindingContext = new TeachingCircleInformAddLearnResultDetailViewModel(questionIdList, teacherLearnId, userId, title);
            // Must follow the binding context assignment, since ViewModel reads it.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Device.BeginInvokeOnMainThread(async () =>
            {
                // Skips the refresh when nothing more can load or a load is running.
                if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy) return;
                await ViewModel.CheckRefresh();
            });
        }

        void ListQaView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {           
            var l = sender as ListView;
            // Clearing the selection removes the highlight after each tap.
            l.SelectedItem = null;
        }
    }
}
