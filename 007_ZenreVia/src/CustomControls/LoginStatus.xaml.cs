/*
 * Xamarin.Forms content view whose layout comes from its XAML, compiled at build time.
 */
namespace ZenreVia.CustomControls {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginStatus : ContentView {
        public LoginStatus() {
            // Builds the XAML-declared children; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
