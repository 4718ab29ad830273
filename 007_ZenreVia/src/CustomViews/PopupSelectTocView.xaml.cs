/*
 * Code-behind for the table-of-contents picker popup; it binds a PopupSelectTocViewModel, passing
 * tocId and lb through and fixing the depth limit at 0.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZenreVia.Models;
using ZenreVia.ViewModels;

namespace ZenreVia.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupSelectTocView
    {
        public PopupSelectTocView(int tocId = -1, int lb = 0)
        {
            InitializeComponent();
            BindingContext = new PopupSelectTocViewModel(tocId, 0, lb);
        }
    }
}
