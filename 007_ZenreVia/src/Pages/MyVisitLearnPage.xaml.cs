/*
 * Shows the user's visit-learning resources: the page builds its own view model, loads data
 * whenever it appears, and reloads after a course is picked.
 */
using System;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    /// <summary>
    /// 我的访学资源界面
    /// </summary>
    public partial class MyVisitLearnPage : ContentPage
    {
        /// <summary>
        /// 绑定的 ViewModel 
        /// </summary>
        MyVisitLearnViewModel ViewModel => BindingContext as MyVisitLearnViewModel;

        /// <summary>
        /// 初始化
        /// </summary>
        public MyVisitLearnPage()
        {
            InitializeComponent();
            // The view model gets this page and its Navigation; the ViewModel property casts
            // BindingContext back, so it is null if another type is set.
            BindingContext = new MyVisitLearnViewModel() { Navigation = Navigation, ContentPage = this };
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
                if (picker.SelectedItem is View_Course_Ext tempItem)
                {
                    ViewModel.CourseId = tempItem.CourseId;
                    // This runs after CourseId is set, so the reload uses the picked course. The
                    // handler does not wait for it, and it passes true where OnAppearing passes
                    // false.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await ViewModel.ExecuteLoadDataAsync(true);
                    });
                }
            }

        }
    }
}
