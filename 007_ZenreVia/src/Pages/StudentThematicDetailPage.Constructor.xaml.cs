/*
 * Builds the Xamarin.Forms page that Shell navigation fills from the "currentThematicVersionId"
 * and "title" query parameters through the QueryProperty-mapped string properties.
 */
using ZenreVia.Helper;
using ZenreVia.ViewModels;
using TorsavioLibrary;
using TorsavioLibrary.Api;
using TorsavioLibrary.Helpers;
using TorsavioLibrary.Logics;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(CurrentThematicVersionIdString), "currentThematicVersionId")]
    [QueryProperty(nameof(TitleString), "title")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentThematicDetailPage : ContentPage
    {
        public StudentThematicDetailPage()
        {
            // Loads the compiled XAML layout, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
