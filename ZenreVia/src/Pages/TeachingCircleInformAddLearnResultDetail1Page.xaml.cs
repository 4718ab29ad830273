/*
 * Page for one question group's answers that creates its view model from an id and the group,
 * passes it the page's navigation and the page itself, and asks it to refresh each time the page
 * appears.
 */
using Rg.Plugins.Popup.Services;
using System;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages 
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddLearnResultDetail1Page : ContentPage
    {
        /// <summary>
        /// Returns null when BindingContext holds any other type, which the guard in OnAppearing
        /// checks for.
        /// </summary>
        private TeachingCircleInformAddLearnResultDetail1ViewModel ViewModel
        {
            get
            {
                return BindingContext as TeachingCircleInformAddLearnResultDetail1ViewModel;
            }
        }

        public TeachingCircleInformAddLearnResultDetail1Page(long id, StudentTeacherLearnAnswerGroupQuestion studentTeacherLearnAnswerGroupQuestion)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformAddLearnResultDetail1ViewModel(id, studentTeacherLearnAnswerGroupQuestion);
            // Must follow the BindingContext assignment, since ViewModel reads it back.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The posted check runs after OnAppearing returns, so it sees the state at that
            // moment.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Skips the refresh while a load is running or once CanLoadMore is false.
                if (ViewModel == null || ViewModel.CanLoadMore == false || ViewModel.IsBusy)
                {
                    return;
                }
                await ViewModel.CheckRefresh();
            });
           
        }
    }
}
