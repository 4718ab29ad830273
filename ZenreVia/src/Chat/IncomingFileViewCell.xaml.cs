/*
 * Code-behind for an incoming-file chat cell; the constructor loads its XAML-defined layout
 * through InitializeComponent.
 */
using Xamarin.Forms;

namespace ZenreVia.Chat
{
    public partial class IncomingFileViewCell : ViewCell
    {
        public IncomingFileViewCell()
        {
            InitializeComponent();
        }
    }
}
