/*
 * Shows a Xamarin.Forms page whose view model is built from the constructor arguments and given
 * the page's navigation and the page itself, then on each appearance loads data unless the view
 * model is absent or already busy.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddLearnResultDetailPage : ContentPage
    {
        private TeachingCircleInformAddLearnResultDetailViewModel ViewModel =>

            BindingContext as TeachingCircleInformAddLearnResultDetailViewModel;
        public TeachingCircleInformAddLearnResultDetailPage(List<long> questionIdList,long teacherLearnId,int userId,string title)
        {
            InitializeComponent();

            BindingContext = new TeachingCircleInformAddLearnResultDetailViewModel(questionIdList,teacherLearnId, userId, title);

            // This must follow the BindingContext assignment, because ViewModel reads
            // BindingContext and would be null before it.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Awaiting 10 ms hands control back to the caller before the busy check and load
            // begin.
            await Task.Delay(10);

            if (ViewModel == null || ViewModel.IsBusy)
            {
                return;
            }

            // The load runs on every appearance that passes the check, not only the first one.
            await ViewModel.ExecuteLoadDataAsync(false);
        }

    }

}
