/*
 * Edits a list of strings in a modal page, working directly on the caller's collection because it
 * is held by reference. Submitting posts "SubmitCollectionItem" with this page as sender and then
 * closes; cancelling closes without the message.
 */
using System;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Plugin.Media.Abstractions;
using Plugin.Media;
using ZenreVia.Helper;
using ZenreVia.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Services;
using System.Collections.ObjectModel;

namespace ZenreVia.Pages
{   
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGatherDataPage : ContentPage
    {
        public TeachingCircleInformAddGatherDataPage(ObservableCollection<string> list)
        {
            InitializeComponent();            
            BindingContext = this;  
            ItemsList = list;  
        }

        ObservableCollection<string> ItemsList = new ObservableCollection<string>();
        public ObservableCollection<string> Items { get { return ItemsList; } }

        private async void AddItemTapped(object sender, EventArgs e)
        {
            var item = new { Name = "" };            
            // Each tap appends an empty string, so a new row starts blank.
            ItemsList.Add(item.Name);            
        }

        private void DeleteItem_Tapped(object sender, System.EventArgs e)
        {
            // The tapped Grid's ClassId holds the row index, so "2" removes the third entry; a
            // non-numeric or out-of-range value throws.
            var IndexString = ((Grid)sender).ClassId;
            var Index = Int32.Parse(IndexString);
            ItemsList.RemoveAt(Index);            
        }
        
        private void SubmitClicked(object sender, EventArgs e)
        {
            MessagingCenter.Send<TeachingCircleInformAddGatherDataPage>(this, "SubmitCollectionItem");  
            Navigation.PopModalAsync();
        }
                  
        private async void CANCEL_Command(object obj)
        {
            // Closes without sending the submit message.
            Navigation.PopModalAsync();
        }
    }
}
