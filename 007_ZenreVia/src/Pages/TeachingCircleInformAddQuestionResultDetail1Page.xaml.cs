/*
 * Builds its view model from an id and a question object, gives it the page's navigation and the
 * page itself, then asks it to load data whenever the page appears and it isn't busy.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddQuestionResultDetail1Page : ContentPage
    {
        /// <summary>
        /// Yields null when BindingContext holds another type, which OnAppearing checks.
        /// </summary>
        TeachingCircleInformAddQuestionResultDetail1ViewModel ViewModel => BindingContext as TeachingCircleInformAddQuestionResultDetail1ViewModel;

        public TeachingCircleInformAddQuestionResultDetail1Page(long id, StudentTeacherQuestionAnswerGroupQuestion studentTeacherQuestionAnswerGroupQuestion)
        {
            InitializeComponent();
            // Must precede the next two lines, since ViewModel reads BindingContext and would be
            // null otherwise.
            BindingContext = new TeachingCircleInformAddQuestionResultDetail1ViewModel(id, studentTeacherQuestionAnswerGroupQuestion);
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Task.Delay(10);
            if (ViewModel == null) return;
            // Skips starting another load while IsBusy is set.
            if (ViewModel.IsBusy) return;
            await ViewModel.ExecuteLoadDataAsync();
        }
    }
}
