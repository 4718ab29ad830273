/*
 * Resource dictionary for Xamarin.Forms whose entries are defined in Styles/ThemeColors.xaml.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Styles {
    [XamlFilePath("Styles\\ThemeColors.xaml")]

    public partial class ThemeColors : ResourceDictionary {
        public ThemeColors() {
            // Fills the dictionary from its XAML; without this call it stays empty.
            InitializeComponent ();
        }
    }
}
