/*
 * Builds a page from an id and a question object, creates its view model from them, and passes the
 * page and its navigation to that view model. Each time the page appears, it queues a refresh on
 * the main thread, but only when the view model allows loading more and is not busy.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddQuestionResultDetail1Page : ContentPage
    {
        TeachingCircleInformAddQuestionResultDetail1ViewModel ViewModel => BindingContext as TeachingCircleInformAddQuestionResultDetail1ViewModel;
        public TeachingCircleInformAddQuestionResultDetail1Page(long id, Models.Inform.StudentTeacherQuestionAnswerGroupQuestion studentTeacherQuestionAnswerGroupQuestion)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformAddQuestionResultDetail1ViewModel(id, studentTeacherQuestionAnswerGroupQuestion);
            // This must follow the BindingContext assignment, because ViewModel reads
            // BindingContext and returns null before then.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            Device.BeginInvokeOnMainThread(async () =>
            {
                // ViewModel is null whenever BindingContext holds another type, and the busy check
                // keeps a refresh from starting while another is still running.
                if (ViewModel != null && ViewModel.CanLoadMore && !ViewModel.IsBusy)
                {
                    await ViewModel.CheckRefresh();
                }
            });
        }
    }
}
