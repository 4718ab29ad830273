/*
 * Hosts a resource's four tabs: detail, questions, relevance and comments. The page is built
 * either from a loaded resource or from only its id. For an id, OnAppearing first loads the
 * resource through the view model. It then clears and rebuilds the tabs, once per page, guarded by
 * FirstLoad.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;

using ZenreVia.Controls;
using ZenreVia.Pages;
using ZenreVia.ViewModels;
using ZenreVia.Common;
using ZenreVia.Model;

namespace ZenreVia.Pages
{
    public partial class ResourceItemPage : TabbedPage
    {
        private long resourceId { get; set; }


        ResourceItemViewModel ViewModel =>
            BindingContext as ResourceItemViewModel;

        public ResourceItemPage(View_Resource resItem)
        {
            InitializeComponent();
            this.BindingContext = new ResourceItemViewModel();

            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            ViewModel.ResItem = resItem;
            this.Title = resItem.HeadTitle;
        }


        /// <summary>
        /// On this path ResItem stays null until OnAppearing loads it, and Title is not set.
        /// </summary>
        public ResourceItemPage(long resourceId)
        {
            InitializeComponent();
            this.BindingContext = new ResourceItemViewModel();

            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            this.resourceId = resourceId;
        }



        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // This is set on every appearance, before the FirstLoad check.
            App.DataModel.Configuration.HasAppearing= true;

            if (ViewModel.FirstLoad)
                return;
            try
            {
                // With no ResItem and an id of 0 or less, nothing is loaded, and the tabs get a
                // null resource; the detail and question tabs then show their missing-resource
                // error.
                if (ViewModel.ResItem == null && resourceId >0)
                {
                    await ViewModel.ExecuteLoadResourceInfo(resourceId);
                }


                this.Children.Clear();
                this.Children.Add(new ResourceItemDetailPage(ViewModel.ResItem));
                this.Children.Add(new ResourceItemQuestionPage(ViewModel.ResItem));
                this.Children.Add(new ResourceItemRelevancePage(ViewModel.ResItem));
                this.Children.Add(new ResourceItemCommentPage(ViewModel.ResItem));


                await Task.Delay(10);
            }
            catch (Exception ex)
            {
            }

            // This is set even after a failure, so the tabs are built at most once.
            ViewModel.FirstLoad = true;
        }
    }
}
