/*
 * Code-behind that builds its own view model, gives it this page and its navigation, reloads data
 * with false whenever the page appears, and reloads with true after a course is picked.
 */
using System;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlFilePath("Pages\\MyVisitResourcePage.xaml")]
    public partial class MyVisitResourcePage : ContentPage
    {
        /// <summary>
        /// Yields null if BindingContext holds any other type.
        /// </summary>
        MyVisitResourceViewModel ViewModel => BindingContext as MyVisitResourceViewModel;

        public MyVisitResourcePage()
        {
            InitializeComponent();
            BindingContext = new MyVisitResourceViewModel();
            // Works only because BindingContext was set on the line before.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            
            await ViewModel.ExecuteLoadDataAsync(false);
        }

        private void CoursePicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = this.FindByName<Picker>("CoursePicker");
            if (picker.SelectedItem != null)
            {
                if (picker.SelectedItem is View_Course_Ext course)
                {
                    // Set before the reload so that load can use the chosen course.
                    ViewModel.CourseId = course.CourseId;
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await ViewModel.ExecuteLoadDataAsync(true);
                    });
                }
            }
        }
    }
}
