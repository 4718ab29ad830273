/*
 * Page showing a teaching circle's inform list: route query values set the view model's group id
 * and decoded title, the constructor links the view model to this page and installs a callback
 * that scrolls to an added item, and every appearance reloads the data.
 */
using System;
using System.Threading.Tasks;
using TZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(GroupIdString), "groupId")]
    [QueryProperty(nameof(TitleString), "title")]
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
        public string GroupIdString
        {
            set
            {
                // A missing or non-numeric groupId leaves groupId at 0, and 0 is still assigned.
                int.TryParse(value, out int groupId);
                ViewModel.GroupId = groupId;
            }
        }

        public string TitleString
        {
            set
            {
                // The route value is URL-decoded, so "a%20b" becomes "a b".
                ViewModel.Title = System.Web.HttpUtility.UrlDecode(value);
            }
        }

        /// <summary>
        /// Null if the binding context is not this view model type.
        /// </summary>
        TeachingCircleInformDetailViewModel ViewModel => BindingContext as TeachingCircleInformDetailViewModel;

        public TeachingCircleInformDetailPage()
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformDetailViewModel();
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;

            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);

            ViewModel.OnInformAdded = (informVm, isStart) =>
            {
                if (informVm == null) return;
                var scrollToIndex = ViewModel.InformItems.IndexOf(informVm);
                // An item not found in InformItems gets no scroll.
                if (scrollToIndex < 0) return;

                // Both branches wait 200 ms and then marshal ScrollTo onto the main thread,
                // because ContinueWith runs off the UI thread; isStart chooses top or bottom
                // alignment.
                if (isStart)
                    Task.Delay(200).ContinueWith(t =>
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // Group index -1 treats scrollToIndex as a flat item index.
                            InformCollectionView.ScrollTo(scrollToIndex, -1, ScrollToPosition.Start, false);
                        });
                    });
                else
                    Task.Delay(200).ContinueWith(t =>
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            InformCollectionView.ScrollTo(scrollToIndex, -1, ScrollToPosition.End, false);
                        });
                    });
            };
        }


        protected async override void OnAppearing()
        {
            base.OnAppearing();

            // Runs on every appearance, including returns from pushed pages.
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
