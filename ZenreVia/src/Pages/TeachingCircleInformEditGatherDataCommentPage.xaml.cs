/*
 * Builds a page for editing a gather-data comment for the given user ID. It binds the page to a
 * new view model, gives that view model the page and its navigation, and starts loading details on
 * the main thread. The page also listens for two MessagingCenter messages that carry QR input
 * along with a target page, and it handles only the messages aimed at itself. Recognized text goes
 * to App.DataModel, while a QR source is passed to Utility under a loading dialog. CleanupPage
 * removes both subscriptions.
 */
using Acr.UserDialogs;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformEditGatherDataCommentPage : ContentPage, IPageLifetime
    {
        /// <summary>
        /// Returns null if BindingContext has been replaced by anything other than this view model
        /// type.
        /// </summary>
        public TeachingCircleInformEditGatherDataCommentViewModel ViewModel
        {
            get { return BindingContext as TeachingCircleInformEditGatherDataCommentViewModel; }
        }
        public TeachingCircleInformEditGatherDataCommentPage(long gatherDataUserId)
        {
            InitializeComponent();

            BindingContext = new TeachingCircleInformEditGatherDataCommentViewModel(gatherDataUserId);
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;

            // The constructor does not await this load, so it finishes after the page has been
            // built.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await ViewModel.LoadDataDetailAsync();
            });

            // Removes any earlier subscriptions this page holds for both messages before they are
            // added again below.
            CleanupPage();
            SemaphoreSlim semaphore = new SemaphoreSlim(1);
            MessagingCenter.Subscribe<string, Page>(this, "GetQrText", async (qrText, ownPage) =>
            {
                // Every subscriber receives each message, so a page skips any message whose page
                // argument is not itself.
                if (!ownPage.Equals(this))
                    return;
                await semaphore.WaitAsync();
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await App.DataModel.QrTextKnowAsync(qrText, this);
                });
                semaphore.Release();
            });

            MessagingCenter.Subscribe<string, Page>(this, "GetQrTextUrl", async (source, ownPage) =>
            {
                if (!ownPage.Equals(this))
                    return;
                await semaphore.WaitAsync();
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var dialog = UserDialogs.Instance;
                    // The dialog is shown, then there is a 200 ms pause, and it is hidden once
                    // Utility.GetQrTextAsync has returned.
                    var loadingDlg = dialog.Loading("二维码识别中...", null, null, true, MaskType.Black);
                    loadingDlg.Show();
                    await Task.Delay(200);
                    await Utility.GetQrTextAsync(source, this);
                    loadingDlg.Hide();
                });
                semaphore.Release();
            });
        }

        /// <summary>
        /// Unsubscribing stops MessagingCenter from invoking either handler on this page.
        /// </summary>
        public void CleanupPage()
        {
            MessagingCenter.Unsubscribe<string, Page>(this, "GetQrText");
            MessagingCenter.Unsubscribe<string, Page>(this, "GetQrTextUrl");
        }
    }
}
