using Xamarin.Forms;

namespace ZenreVia.Chat
{
    /// <summary>
    /// A file message the user sent: its name and size.
    /// </summary>
    public partial class OutgointFileViewCell : ViewCell
    {
        public OutgointFileViewCell()
        {
            InitializeComponent();
        }
    }
}
