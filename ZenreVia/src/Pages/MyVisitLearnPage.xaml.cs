/*
 * Binds the page to a new view model, handing it the page and its navigation, then loads data when
 * the page appears or a course is picked, and pushes a detail page for a tapped learning resource.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Models;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyVisitLearnPage : ContentPage
    {
        /// <summary>
        /// Yields null if the binding context holds another type, which the appearing check guards
        /// against.
        /// </summary>
        private MyVisitLearnViewModel ViewModel => BindingContext as MyVisitLearnViewModel;
        public MyVisitLearnPage()
        {
            InitializeComponent();
            BindingContext = new MyVisitLearnViewModel();
            // Must follow the BindingContext assignment, because ViewModel reads it.
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Skips loading when nothing more can be loaded or a load is running, so repeated
                // appearances don't stack loads.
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
                if (picker.SelectedItem is View_Course_Ext course)
                {
                    //课程
                    ViewModel.CourseId = course.CourseId;
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Runs the load with true once the new course id is set.
                        await ViewModel.ExecuteLoadData(true);
                    });
                }
            }
        }

        private async void ListVisitView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var listSearch = sender as ListView;
            var item = e.Item as View_ResourceLearn_Search;
            if (item == null)
            {
                return;
            }
            await Navigation.PushAsync(new ResourceLearnItemDetailPage(item,this ));
            // Clears the row highlight so it isn't shown selected on return.
            listSearch.SelectedItem = null;
        }
    }
}
