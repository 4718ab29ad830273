/*
 * Chat list cell whose long-press handler passes the cell's bound InformVm to
 * Utility.TranspondInform.
 */
using ZenreVia.Helpers;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Chat
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InformInView1Cell : ViewCell
    {
        public InformInView1Cell()
        {
            InitializeComponent();
        }

        void LongPressView_LongPressed(object sender)
        {
            // If the binding context is not an InformVm, the cast yields null, and that null is
            // still passed on.
            InformVm item = this.BindingContext as InformVm;
            Utility.TranspondInform(item);
        }
    }
}
