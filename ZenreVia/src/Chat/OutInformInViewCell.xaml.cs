using Xamarin.Forms;

namespace ZenreVia.Chat
{
    /// <summary>
    /// A join request, study, question or data-collection task the user sent: its state, and the buttons to its results.
    /// </summary>
    public partial class OutInformInViewCell : ViewCell
    {
        public OutInformInViewCell()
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
