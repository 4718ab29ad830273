using System;
using Android.OS;
using ZenreVia.ViewModels;
using ZenreVia.Pages;
using ZenreVia.Models;
using Acr.UserDialogs;
using ZenreVia.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformAddCustomPage : IPageLifetime
    {
        /// <summary>
        /// Returns null until BindingContext holds a TeachingCircleInformAddCustomViewModel, so it
        /// can only be used after the constructor assigns one.
        /// </summary>
        TeachingCircleInformAddCustomViewModel ViewModel => BindingContext as TeachingCircleInformAddCustomViewModel;


        public TeachingCircleInformAddCustomPage(long groupId, string title)
        {
            InitializeComponent();
            // This must come before the next two assignments, which reach the view model through
            // the ViewModel property.
            BindingContext = new TeachingCircleInformAddCustomViewModel(groupId, title);

            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;

            // Removing any earlier "ExcelKeyValid" subscription first keeps the page from
            // registering the handler twice.
            CleanupPage();


            MessagingCenter.Subscribe<string>(this, "ExcelKeyValid", async (arg) => {
                // A null or empty argument is ignored, so only a non-empty value triggers
                // PostDataAsync.
                if (!string.IsNullOrEmpty(arg))
                {
                    await ViewModel.PostDataAsync();
                }

            });

            this.PickerTable.SelectedIndexChanged += PickerTable_SelectedIndexChanged;
        }

        private async void PickerTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = sender as Picker;
            // When the selection is cleared, SelectedItem is null and no table lookup runs.
            if (picker.SelectedItem != null)
            {
                 await  ViewModel.SelectedTableNameAsync(picker.SelectedItem.ToString());
            }
        }


        public void CleanupPage()
        {
            // After this, "ExcelKeyValid" messages no longer reach this page or post data.
            MessagingCenter.Unsubscribe<string>(this, "ExcelKeyValid");

        }
    }
}
