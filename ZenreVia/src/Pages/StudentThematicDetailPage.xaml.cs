/*
 * Shows a thematic detail through a view model that receives this page's navigation and the page
 * itself; each appearance sets a shared flag and, if allowed, loads data.
 */
using System;
using System.Threading.Tasks;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentThematicDetailPage : ContentPage
    {
        /// <summary>
        /// Null if BindingContext holds another type, hence the null check in OnAppearing.
        /// </summary>
        StudentThematicDetailModel ViewModel => BindingContext as StudentThematicDetailModel;

        public StudentThematicDetailPage(CourseThematicDetail detail)
        {
            InitializeComponent();
            BindingContext = new StudentThematicDetailModel(detail);
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            App.DataModel.HasAppearing = true;
            await Task.Delay(10);

            // Skips loading while a load runs or nothing more remains.
            if (ViewModel != null && ViewModel.CanLoadMore && !ViewModel.IsBusy)
            {
                await ViewModel.ExecuteLoadData(false);
            }
        }
    }
}
