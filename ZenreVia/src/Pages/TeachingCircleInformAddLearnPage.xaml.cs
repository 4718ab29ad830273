/*
 * Code-behind that keeps all state in a view model built from the group id and title, preselects
 * the first send option, and forwards table-of-contents taps and radio changes to the view model's
 * async methods.
 */
using System;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using XamControls;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformAddLearnPage : ContentPage
    {
        private TeachingCircleInformAddLearnViewModel ViewModel
        {
            get { return BindingContext as TeachingCircleInformAddLearnViewModel; }
        }

        public TeachingCircleInformAddLearnPage(long groupId, string title)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformAddLearnViewModel(groupId, title);
            // Must follow the BindingContext assignment, since ViewModel reads it.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            var radioGroup = this.FindByName<RadioGroup>("SendRadioGroup");
            // Throws if SendUserLb is empty.
            radioGroup.SelectedItem = ViewModel.SendUserLb[0];
        }

        private async void TocChoice_OnTapped(object sender, EventArgs e)
        {
            ViewModel.TocVisible = true;
            // Loads the top level (null path) only while no entry is chosen, i.e. while TocId is
            // zero.
            if (ViewModel.TocId == 0)
            {
                await ViewModel.ChangeTocAsync(null);
            }
        }

        private async void TocListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var tocPath = e.Item as TocPath;
            if (tocPath != null)
            {
                await ViewModel.ChangeTocAsync(tocPath);
            }
        }

        private async void SendUserLb_SelectedItemChanged(object sender, EventArgs e)
        {
            var radioGroup = this.FindByName<RadioGroup>("SendRadioGroup");
            // A selection that is not a RadioItem reaches the view model as null.
            await ViewModel.SendUserLbSelectedAsync(radioGroup.SelectedItem as RadioItem);
        }
    }
}
