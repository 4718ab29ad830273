/*
 * Shell query values qId and title go into a view model built in the constructor, which loads its
 * data whenever the page appears and is not already busy.
 */
using ZenreVia.ViewModels;

using Xamarin.Forms;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(QIdString), "qId")]
    [QueryProperty(nameof(QTitleString), "title")]
    public partial class PrivacyQuestionAnswerPage : ContentPage
    {
        public string QIdString
        {
            set
            {
                // A failed parse leaves qid at 0, so a value like "abc" sets QId to 0.
                int.TryParse(value, out int qid);
                ViewModel.QId = qid;
            }
        }

        public string QTitleString
        {
            set => ViewModel.Title = value;
        }

        /// <summary>
        /// The as-cast yields null if BindingContext holds another type.
        /// </summary>
        private PrivacyQuestionAnswerViewModel ViewModel => BindingContext as PrivacyQuestionAnswerViewModel;

        public PrivacyQuestionAnswerPage()
        {
            InitializeComponent();

            BindingContext = new PrivacyQuestionAnswerViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Skipping while IsBusy avoids starting a second load.
            if (ViewModel == null || ViewModel.IsBusy)
                return;

            await ViewModel.ExecuteLoadData();
        }

    }
}
