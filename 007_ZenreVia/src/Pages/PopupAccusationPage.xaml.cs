/*
 * Popup where the user picks one accusation category for a piece of content. Ids arrive through
 * query parameters or the second constructor and are written into a view model the page creates
 * for itself. Loading runs each time the popup appears. Tapping a row marks only that row, stores
 * its id and enables submit.
 */
using System;
using Xamarin.Forms;
using Rg.Plugins.Popup.Pages;
using System.Threading.Tasks;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(CategoryIdString), "categoryId")]
    [QueryProperty(nameof(ContentIdString), "contentId")]
    [QueryProperty(nameof(AcIdString), "acId")]

    public partial class PopupAccusationPage : PopupPage
    {

        /// <summary>
        /// A missing or non-numeric query value becomes 0. These setters need the view model
        /// assigned in the constructor.
        /// </summary>
        public string CategoryIdString { set => ViewModel.CategoryId = Int32.TryParse(value, out int id) ? id : 0; }
        public string ContentIdString { set => ViewModel.ContentId = Int32.TryParse(value, out int id) ? id : 0; }
        public string AcIdString { set => ViewModel.AcId = Int32.TryParse(value, out int id) ? id : 0; }

        PopupAccusationViewModel ViewModel
        {
            // Returns null if BindingContext is later replaced by an object of another type.
            get { return BindingContext as PopupAccusationViewModel; }
        }

        /// <summary>
        /// 按钮不可用
        /// </summary>
        public PopupAccusationPage()
        {
            InitializeComponent();

            this.IsAnimationEnabled = true;
            this.CloseWhenBackgroundIsClicked = true;
            // A background tap pops the topmost popup with animation.
            this.BackgroundClicked += async (s, e) => {                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true); };

            BindingContext = new PopupAccusationViewModel();
            this.ViewModel.Navigation = this.Navigation;
            this.ViewModel.ContentPage = this;
            // Submit stays disabled until a row is tapped in DetailListView_OnItemTapped.
            this.ViewModel.IsEnabledSubmit = false;

        }

        public PopupAccusationPage(Int32 categoryId, Int64 contentId)
        {
            InitializeComponent();

            this.IsAnimationEnabled = true;
            this.CloseWhenBackgroundIsClicked = true;
            this.BackgroundClicked += async (s, e) => { await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true); };

            BindingContext = new PopupAccusationViewModel();
            this.ViewModel.Navigation = this.Navigation;
            this.ViewModel.ContentPage = this;
            this.ViewModel.CategoryId = categoryId;
            this.ViewModel.ContentId = contentId;
            this.ViewModel.IsEnabledSubmit = false;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await ViewModel.ExecuteLoadDataAsync(false);
        }

        private async void DetailListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            await Task.Delay(0);
            //清空之前选择的内容
            foreach (var item in ViewModel.AccusationCategoryItems)
            {
                item.IsSelected = false;
            }

            // If the tapped item is not a SelItem, every row stays cleared and the submit state
            // and AcId are left as they were.
            if (e.Item is Models.SelItem seletedItem)
            {
                seletedItem.IsSelected = true;
                ViewModel.IsEnabledSubmit = true;
                ViewModel.AcId = seletedItem.Id;
            }

            // Resetting the ListView selection lets the same row be tapped again.
            DetailListView.SelectedItem = null;
        }





    }
}
