using Xamarin.Forms;

namespace ZenreVia.Chat
{
    /// <summary>
    /// A picture or video message received: its thumbnail, with the download progress.
    /// </summary>
    public partial class IncomingImageViewCell : ViewCell
    {
        public IncomingImageViewCell()
        {
            InitializeComponent();
        }
    }
}
