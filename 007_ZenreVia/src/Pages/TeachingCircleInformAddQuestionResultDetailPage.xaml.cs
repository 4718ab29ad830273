/*
 * Builds a page whose binding context is a view model made from the constructor arguments, and
 * asks it to load data whenever the page appears and is not busy.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using ZenreVia.Helpers;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformAddQuestionResultDetailPage : ContentPage
    {
        TeachingCircleInformAddQuestionResultDetailViewModel ViewModel
        {
            get { return this.BindingContext as TeachingCircleInformAddQuestionResultDetailViewModel; }
        }

        public TeachingCircleInformAddQuestionResultDetailPage(List<long> questionIdList, long teacherQuestionId, int userId, string title)
        {
            InitializeComponent();

            this.BindingContext = new TeachingCircleInformAddQuestionResultDetailViewModel(questionIdList, teacherQuestionId, userId, title);
            // The binding context is set just above, so ViewModel is not null here when it
            // receives the page's navigation and the page itself.
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // The first await returns control to the caller, so loading begins after OnAppearing
            // has returned.
            await System.Threading.Tasks.Task.Delay(10);

            // A busy view model is skipped so a second load does not overlap one still running.
            if (ViewModel == null || ViewModel.IsBusy)
            {
                return;
            }
            else
            {
                await ViewModel.ExecuteLoadDataAsync(false);
            }
        }
    }
}
