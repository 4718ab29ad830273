/*
 * Builds the page by loading its layout declared in XAML.
 */
namespace ZenreVia.Pages
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class StudentBagAllPage
    {
        public StudentBagAllPage()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
