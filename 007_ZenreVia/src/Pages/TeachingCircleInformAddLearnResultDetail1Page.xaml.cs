/*
 * Page that builds its view model from an id and a question-group object, gives that model the
 * page and its navigation, and asks it to load data each time the page appears unless the model is
 * missing or busy.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using ZenreVia.Helpers;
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
        /// Casts BindingContext on every read, so it yields null if the context is not this view
        /// model type.
        /// </summary>
        TeachingCircleInformAddLearnResultDetail1ViewModel ViewModel => this.BindingContext as TeachingCircleInformAddLearnResultDetail1ViewModel;
        public TeachingCircleInformAddLearnResultDetail1Page(long id, StudentTeacherLearnAnswerGroupQuestion studentTeacherLearnAnswerGroupQuestion)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformAddLearnResultDetail1ViewModel(id, studentTeacherLearnAnswerGroupQuestion);
            // Runs after BindingContext is set; before that, ViewModel would be null here.
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
        }
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Task.Delay(10);
            // Returns without loading when the model is missing or already reports busy, so a load
            // is not started while the model is busy.
            if (ViewModel == null || ViewModel.IsBusy)
                return;
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
