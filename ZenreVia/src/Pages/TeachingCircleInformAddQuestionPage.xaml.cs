/*
 * Builds a view model from the group id and title, gives it the page's navigation and the page
 * itself, and preselects the first send option. Later radio changes pass the selected item to the
 * view model's select command.
 */
using System;
using Xamarin.Forms;
using ZenreVia.ViewModels;
using XamControls;
using ZenreVia.Models;
using System.Net.Http;
using Newtonsoft.Json;
using Plugin.Media.Abstractions;
using Plugin.Media;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformAddQuestionPage : ContentPage {
        TeachingCircleInformAddQuestionViewModel ViewModel => BindingContext as TeachingCircleInformAddQuestionViewModel;

        public TeachingCircleInformAddQuestionPage(long groupId, string title) {
            InitializeComponent ();
            // ViewModel reads BindingContext, so this assignment must come before the next two
            // lines.
            BindingContext = new TeachingCircleInformAddQuestionViewModel(groupId, title);
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;

            RadioGroup radioGroup = this.FindByName<RadioGroup>("SendRadioGroup");
            // SendUserLb must hold at least one item, or indexing fails.
            radioGroup.SelectedItem = ViewModel.SendUserLb[0];
        }

        async void SendUserLb_SelectedItemChanged(object sender, EventArgs e) {
            RadioGroup radioGroup = this.FindByName<RadioGroup>("SendRadioGroup");
            // A selection that is not a RadioItem reaches the command as null.
            ViewModel.SelectSendUserCommand.Execute(radioGroup.SelectedItem as RadioItem);
        }
    }
}
