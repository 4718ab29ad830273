/*
 * Builds the page from compiled XAML and, each time a binding context is assigned, calls
 * Initialize on it through IPageInitialize.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(CourseIdString), "courseId")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentTeacherResourcPage : ContentPage
    {
        public StudentTeacherResourcPage()
        {
            InitializeComponent();
            this.BindingContextChanged += (sender, e) =>
            {
                // Runs on every context change, and the null-conditional skips a cleared context.
                this.BindingContext?.InvokeIgnoreException<ZenreVia.ViewModels.IPageInitialize>(obj => { obj.Initialize(); });
            };
        }
    }
}
