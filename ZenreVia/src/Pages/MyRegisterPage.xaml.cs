using System;

using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class MyRegisterPage : ContentPage
    {
        /// <summary>
        /// Reads the binding context on each access, so it yields null if BindingContext is
        /// replaced by an object of another type.
        /// </summary>
        private ViewModels.MyRegisterViewModel ViewModel
        {
            get { return BindingContext as ViewModels.MyRegisterViewModel; }
        }

        public MyRegisterPage()
        {
            InitializeComponent();

            // This assignment must come before the next two lines, because they reach the view
            // model through the property above.
            BindingContext = new ViewModels.MyRegisterViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        private void UserLbRadioGroup_SelectedItemChanged(object sender, EventArgs e)
        {
            var rdoGrp = this.FindByName<XamControls.RadioGroup>("UserLbRadioGroup");
            // A selection that is not a RadioItem, including none, leaves UserLb at its previous
            // value.
            if (rdoGrp.SelectedItem is Models.RadioItem)
            {
                ViewModel.UserLb = (rdoGrp.SelectedItem as Models.RadioItem).ID;
            }

        }
    }
}
