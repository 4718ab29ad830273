/*
 * Backs a popup that shows a QR code with a title, a description and an image source, and lets the
 * user save the image. Download checks storage permission, then fetches the URL passed as the
 * command parameter with WebClient. When the download completes, it hands the bytes to the
 * platform IFileManager, named after QrTitle plus ".png". Close removes only the topmost popup.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class PopupQrViewModel : BaseViewModel
    {
        #region -- Public properties --

        private string _qrTitle;
        public string QrTitle
        {
            get { return _qrTitle; }
            set { SetProperty(ref _qrTitle, value); }
        }

        private string _qrDescription;
        public string QrDescription
        {
            get { return _qrDescription; }
            set { SetProperty(ref _qrDescription, value); }
        }

        private UriImageSource _uriImage;
        public UriImageSource UriImage
        {
            get { return _uriImage; }
            set { SetProperty(ref _uriImage, value); }
        }

        private string _imageUrl;
        public string ImageUrl
        {
            get { return _imageUrl; }
            set { SetProperty(ref _imageUrl, value); }
        }

        #endregion

        #region -- Constructor --

        public PopupQrViewModel()
        {
           
        }

        #endregion

        #region -- Load data methods --

        /// <summary>
        /// Runs the base load first, then returns when IsError is set, the user is not logged in,
        /// or IsBusy is true.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            await base.ExecuteLoadData(isrefresh);

            if (IsError || !App.DataModel.IsLogined || IsBusy)
            {
                return;
            }
        }

        #endregion

        #region -- Commands --

        public ICommand CloseCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // PopAsync closes only the top popup, unlike the PopAllAsync used by the other
                    // popups.
                    await PopupNavigation.Instance.PopAsync();
                });
            }
        }

        public ICommand DownloadCommand
        {
            get
            {
                // The url comes from the command parameter. A null or malformed value makes new
                // Uri throw before any download starts.
                return new Command<string>(async (string url) =>
                {
                    // Each failed permission check shows an alert and stops, so no download starts
                    // without storage permission.
                    if (!await Utility.HasRequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Storage))
                    {
                        await ContentPage.DisplayAlert("信息", ":( 你没有读取存储的权限.", "确定");
                        return;
                    }

                    if (!await Utility.HasRequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Storage))
                    {
                        await ContentPage.DisplayAlert("信息", ":( 你没有写入存储的权限.", "确定");
                        return;
                    }

                    var webClient = new WebClient();
                    // The handler runs after DownloadDataAsync has returned. Failed or cancelled
                    // downloads are dropped without saving and without telling the user.
                    webClient.DownloadDataCompleted += (s, e) =>
                    {
                        if (e.Error != null || e.Cancelled)
                        {
                            return;
                        }

                        var bytes = e.Result;
                        // QrTitle is read when the download finishes, so a title of "Shop" is
                        // saved as "Shop.png".
                        var imageName = QrTitle + ".png";
                        DependencyService.Get<IFileManager>().SaveImageToFilePath(imageName, bytes);
                    };
                    // Starts the download and returns at once, so the command finishes before the
                    // file is written.
                    webClient.DownloadDataAsync(new Uri(url));
                });
            }
        }

        #endregion
    }
}
