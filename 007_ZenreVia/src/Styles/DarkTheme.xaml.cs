/*
 * Resource dictionary whose entries come from its paired XAML markup.
 */
using Xamarin.Forms;

namespace ZenreVia.Styles
{
    public partial class DarkTheme : ResourceDictionary
    {
        public DarkTheme()
        {
            // Without this call, the dictionary stays empty.
            InitializeComponent();
        }
    }
}
