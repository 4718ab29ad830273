using Xamarin.Forms;

namespace ZenreVia.Chat
{
    /// <summary>
    /// A picture or video message the user sent: its thumbnail, with the upload progress.
    /// </summary>
    public partial class OutgointImageViewCell : ViewCell
    {
        public OutgointImageViewCell()
        {
            InitializeComponent();
        }
    }
}
