using Xamarin.Forms;

namespace ZenreVia.Chat
{
    /// <summary>
    /// A voice message received: its length; a tap on the row plays it.
    /// </summary>
    public partial class IncomingVoiceViewCell : ViewCell
    {
        public IncomingVoiceViewCell()
        {
            InitializeComponent();
        }
    }
}
