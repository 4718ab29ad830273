using Xamarin.Forms;

namespace ZenreVia.Chat
{
    /// <summary>
    /// A join request, study task or question task received: its buttons answer or open it.
    /// </summary>
    public partial class InformInViewCell : ViewCell
    {
        public InformInViewCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Long press forwards this cell's notice, as on the other notice cells.
        /// </summary>
        private void LongPressView_LongPressed(object sender)
        {
            Helpers.Utility.TranspondInform(BindingContext as ViewModels.InformVm);
        }
    }
}
