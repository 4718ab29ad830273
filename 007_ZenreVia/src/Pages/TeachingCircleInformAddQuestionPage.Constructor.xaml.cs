/*
 * Builds the page from XAML that is compiled at build time.
 */
using Plugin.Media.Abstractions;
using ZenreVia.Models;
using ZenreVia.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MessagingCenter = Xamarin.Forms.MessagingCenter;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddQuestionPage : ContentPage
    {
        public TeachingCircleInformAddQuestionPage()
        {
            // Loads the XAML layout and sets up its named elements, so it must run before any code
            // uses those elements.
            InitializeComponent();
        }
    }
}
