/*
 * Code-behind for a resource list page: it creates its view model and gives it the page and its
 * navigation, then loads data when the page appears. It reloads when a course is picked and opens
 * a tapped resource through the app's data model.
 */
using System;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class MyVisitResourcePage : ContentPage
    {
        /// <summary>
        /// Yields null if BindingContext holds any other type, a case OnAppearing checks for.
        /// </summary>
        private MyVisitResourceViewModel ViewModel
        {
            get { return BindingContext as MyVisitResourceViewModel; }
        }

        public MyVisitResourcePage()
        {
            InitializeComponent();
            BindingContext = new MyVisitResourceViewModel();
            // BindingContext is set first, so ViewModel is non-null for these assignments.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Skips the load while one is already running or when the view model reports
                // nothing more to load.
                if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
                {
                    return;
                }
                await ViewModel.ExecuteLoadData();
            });
        }

        private void CoursePicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = this.FindByName<Picker>("CoursePicker");
            if (picker.SelectedItem != null)
            {
                var course = picker.SelectedItem as View_Course_Ext;
                if (course != null)
                {
                    // The picked course's id is set before the reload is queued on the main
                    // thread.
                    ViewModel.CourseId = course.CourseId;
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await ViewModel.ExecuteLoadData(true);
                    });
                }
            }
        }

        private async void ListVisitView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var listVisitView = sender as ListView;
            var resource = e.Item as View_Resource;
            if (resource == null)
            {
                return;
            }
            await App.DataModel.ReadResourceAsync(resource.ResourceId, resource.CourseId, this);
            // Clears the highlighted row once the resource read has finished.
            listVisitView.SelectedItem = null;
        }
    }
}
