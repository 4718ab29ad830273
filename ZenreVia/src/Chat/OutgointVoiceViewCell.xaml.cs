using Xamarin.Forms;

namespace ZenreVia.Chat
{
    /// <summary>
    /// A voice message the user sent: its length; a tap on the row plays it.
    /// </summary>
    public partial class OutgointVoiceViewCell : ViewCell
    {
        public OutgointVoiceViewCell()
        {
            InitializeComponent();
        }
    }
}
