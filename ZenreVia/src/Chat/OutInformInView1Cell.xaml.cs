/*
 * Chat view cell whose long-press handler passes its bound InformVm to
 * Helpers.Utility.TranspondInform.
 */
using Xamarin.Forms;

namespace ZenreVia.Chat
{
    public partial class OutInformInView1Cell : ViewCell
    {
        public OutInformInView1Cell()
        {
            InitializeComponent();
        }

        private void LongPressView_LongPressed(object sender)
        {
            // If BindingContext is not an InformVm, the as-cast yields null, which is passed on.
            var vm = this.BindingContext as ViewModels.InformVm;
            Helpers.Utility.TranspondInform(vm);
        }
    }
}
