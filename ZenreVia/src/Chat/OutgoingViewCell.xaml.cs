using Xamarin.Forms;

namespace ZenreVia.Chat
{
    /// <summary>
    /// A text message the user sent: the bubble on the right, beside the user's avatar.
    /// </summary>
    public partial class OutgoingViewCell : ViewCell
    {
        public OutgoingViewCell()
        {
            InitializeComponent();
        }
    }
}
