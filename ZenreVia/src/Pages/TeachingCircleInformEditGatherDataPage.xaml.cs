/*
 * Builds the page's view model from a gather-data id and title, gives it this page and its
 * navigation, then loads the detail on the main thread. Two QR messages are handled only when
 * their page argument is this page, and both handlers share one semaphore. CleanupPage removes
 * both subscriptions.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

using ZenreVia.Helpers;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleInformEditGatherDataPage : ContentPage, IPageLifetime
	{
		/// <summary>
		/// Null if BindingContext is later set to another type.
		/// </summary>
		public TeachingCircleInformEditGatherDataViewModel ViewModel => BindingContext as TeachingCircleInformEditGatherDataViewModel;

		public TeachingCircleInformEditGatherDataPage(long gatherDataId, string title)
		{
			InitializeComponent();

			BindingContext = new TeachingCircleInformEditGatherDataViewModel(gatherDataId, title);

			ViewModel.Navigation = Navigation;
			ViewModel.ContentPage = this;

			Device.BeginInvokeOnMainThread(async () =>
			{
				await ViewModel.LoadDataDetailAsync();
			});

			CleanupPage();

			SemaphoreSlim semaphore = new SemaphoreSlim(1);

			MessagingCenter.Subscribe<string, Page>(this, "GetQrText", async (qrText, ownPage) =>
			{
				// MessagingCenter delivers to every subscriber, so the page argument picks out the
				// intended page.
				if (!ownPage.Equals(this))
				{
					return;
				}

				// The semaphore is held only while the main-thread work is queued, not while it
				// runs.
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
				{
					return;
				}

				await semaphore.WaitAsync();

				Device.BeginInvokeOnMainThread(async () =>
				{
					IUserDialogs dialog = UserDialogs.Instance;
					IProgressDialog loadingDlg = dialog.Loading("二维码识别中...", null, null, true, MaskType.Black);

					loadingDlg.Show();                    // 立即显示
					// The short pause lets the loading dialog appear before recognition starts.
					await Task.Delay(200);

					await Utility.GetQrTextAsync(source, this);

					loadingDlg.Hide();
				});

				semaphore.Release();
			});
		}

		public void CleanupPage()
		{
			MessagingCenter.Unsubscribe<string, Page>(this, "GetQrText");
			MessagingCenter.Unsubscribe<string, Page>(this, "GetQrTextUrl");
		}
	}
}
