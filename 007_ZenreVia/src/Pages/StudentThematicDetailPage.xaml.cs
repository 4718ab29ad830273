/*
 * Shell navigation query values are parsed into the view model that the constructor creates as the
 * binding context, so both setters depend on that context existing. Each time the page appears,
 * the view model reloads its data.
 */
using System;
using System.Web;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(CurrentThematicVersionIdString), "currentThematicVersionId")]
    [QueryProperty(nameof(TitleString), "title")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentThematicDetailPage : ContentPage
    {
        public string CurrentThematicVersionIdString
        {
            set
            {
                // A failed parse leaves the id at 0, so a missing or non-numeric value passes 0 to
                // the view model.
                Int32.TryParse(value, out Int32 currentThematicVersionId);

                ViewModel.CurrentThematicVersionId = currentThematicVersionId;
            }
        }

        public string TitleString
        {
            set
            {
                // The title arrives URL-encoded, so "Intro%20Unit" becomes "Intro Unit".
                ViewModel.Title = HttpUtility.UrlDecode(value);
            }
        }

        StudentThematicDetailModel ViewModel => BindingContext as StudentThematicDetailModel;

        public StudentThematicDetailPage()
        {
            InitializeComponent();

            BindingContext = new StudentThematicDetailModel();

            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            // This runs on every appearance, including a return to this page from another one.
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
