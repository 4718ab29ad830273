// Stands in for BottomBar.XamarinForms (BottomBarPage, BarThemeTypes): a tabbed page whose tabs sit in a bottom bar;
// the bar's mode and theme are kept, nothing is drawn.
using Xamarin.Forms;

namespace BottomBar.XamarinForms
{
    public enum BarThemeTypes { Light }

    public class BottomBarPage : TabbedPage
    {
        public bool FixedMode { get; set; }

        public BarThemeTypes BarTheme { get; set; }
    }
}
