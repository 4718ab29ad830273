using Xamarin.Forms;

namespace ZenreVia.Controls
{
    // Just sits in BetterTabs

    public class BetterTab : StackLayout
    {
    }
}
