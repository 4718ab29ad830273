/*
 * A Xamarin.Forms list cell whose long-press handler hands the cell's bound InformVm to
 * Utility.TranspondInform.
 */
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using XamControls;
using Xamarin.Forms;

namespace ZenreVia.Chat
{
    public partial class InformInView5Cell : ViewCell
    {
        public InformInView5Cell()
        {
            InitializeComponent();
        }
        private void LongPressView_LongPressed(object sender)
        {
            // If the binding context is not an InformVm, the as-cast yields null and that null is
            // passed on.
            InformVm modle = (base.BindingContext as InformVm);
            Utility.TranspondInform(modle);
        }

    }
}
