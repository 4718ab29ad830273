/*
 * Builds a page whose binding context is a new view model and hands that view model the page, its
 * navigation and the named course picker and search bar. On first appearance it awaits one data
 * load, unless the view model is busy or cannot load more.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentTeacherAddPage : ContentPage
    {
        Picker pickerCourse;
        SearchBar txtSearch;
        private StudentTeacherAddViewModel ViewModel => BindingContext as StudentTeacherAddViewModel;
        public StudentTeacherAddPage()
        {
            InitializeComponent();


            // This must come before the next lines, because ViewModel reads BindingContext.
            BindingContext = new StudentTeacherAddViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;

            pickerCourse = this.FindByName<Picker>("PickerCourse");
            txtSearch = this.FindByName<SearchBar>("TxtSearch");

            ViewModel.PickerCourse = pickerCourse;
            ViewModel.SearchBar = txtSearch;

            // On UWP the picker title stays empty; other platforms show a prompt.
            if (Device.RuntimePlatform == "UWP")
            {
                pickerCourse.Title = "";
            }
            else
            {
                pickerCourse.Title = "选择课程";
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (ViewModel == null || (!ViewModel.CanLoadMore || ViewModel.IsBusy)) return;

            if (!ViewModel.FirstLoad)
            {
                await ViewModel.ExecuteLoadData(true);
                // The flag is set only after the awaited load finishes, so later appearances skip
                // the reload.
                ViewModel.FirstLoad = true;
            }
        }
    }
}
