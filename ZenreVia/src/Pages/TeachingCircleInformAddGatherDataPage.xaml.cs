/*
 * Code-behind for a Xamarin.Forms page that creates its view model from a group id and title,
 * gives it the page, navigation and named radio group, and preselects the first SendUserLb entry.
 * Radio selection changes are passed to the view model asynchronously.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Pages;
using ZenreVia.ViewModels;
using ZenreVia.Models;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGatherDataPage : ContentPage
    {
        TeachingCircleInformAddGatherDataViewModel ViewModel => BindingContext as TeachingCircleInformAddGatherDataViewModel;
        public TeachingCircleInformAddGatherDataPage(long groupId, string title)
        {
            InitializeComponent();
            try
            {
                // Must run before the next lines, because ViewModel reads BindingContext.
                this.BindingContext = new TeachingCircleInformAddGatherDataViewModel(groupId, title);
                ViewModel.Navigation = this.Navigation;
                ViewModel.ContentPage = this;
                ViewModel.SendRadioGroup = this.FindByName<XamControls.RadioGroup>("SendRadioGroup");
                ViewModel.SendRadioGroup.SelectedItem = ViewModel.SendUserLb[0];

            }
            catch (Exception ex)
            {
                // Setup errors are only logged, so the page still opens.
                Console.WriteLine(ex);
            }

        }

        async private void SendUserLb_SelectedItemChanged(object sender, EventArgs e)
        {
            var radioGroup = this.FindByName<XamControls.RadioGroup>("SendRadioGroup");
            // A non-RadioItem selection is passed as null.
            await ViewModel.SendUserLbSelectedAsync(radioGroup.SelectedItem as RadioItem);
        }
    }
}
