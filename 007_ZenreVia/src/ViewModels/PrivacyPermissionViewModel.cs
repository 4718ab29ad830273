/*
 * Shows which of six device permissions the app already holds and opens the system settings page,
 * where the user can change them. ExecuteLoadData queries Plugin.Permissions for each permission
 * in turn and sets the matching flag when the status is Granted. PermissionSettingCommand hands
 * off to the platform's settings screen for the app.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Essentials;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using PermissionStatus = Plugin.Permissions.Abstractions.PermissionStatus;

using ZenreVia.Helpers;
using ZenreVia.Models;


namespace ZenreVia.ViewModels
{
    public class PrivacyPermissionViewModel : BaseViewModel
    {
        public PrivacyPermissionViewModel()
        {
            Title = "系统权限";
        }

        private bool _isLocation;
        public bool IsLocation
        {
            get { return _isLocation; }
            set { SetProperty(ref _isLocation, value); }
        }

        private bool _isCamera;
        public bool IsCamera
        {
            get { return _isCamera; }
            set { SetProperty(ref _isCamera, value); }
        }

        private bool _isPhotoAlbum;
        public bool IsPhotoAlbum
        {
            get { return _isPhotoAlbum; }
            set { SetProperty(ref _isPhotoAlbum, value); }
        }

        private bool _isMicrophone;
        public bool IsMicrophone
        {
            get { return _isMicrophone; }
            set { SetProperty(ref _isMicrophone, value); }
        }

        private bool _isStorage;
        public bool IsStorage
        {
            get { return _isStorage; }
            set { SetProperty(ref _isStorage, value); }
        }

        private bool _isCallPhone;
        public bool IsCallPhone
        {
            get { return _isCallPhone; }
            set { SetProperty(ref _isCallPhone, value); }
        }


        #region 实现
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            await base.ExecuteLoadData(isrefresh);

            // The checks are posted to the main thread and not awaited, so ExecuteLoadData returns
            // before the flags are set; inside, each check waits for the one before it.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Flags are only ever set to true here; any status other than Granted, such as
                // Denied or Unknown, leaves the flag's earlier value unchanged.
                if (PermissionStatus.Granted == await CrossPermissions.Current.CheckPermissionStatusAsync<StoragePermission>())
                {
                    IsStorage = true;
                }
                if (PermissionStatus.Granted == await CrossPermissions.Current.CheckPermissionStatusAsync<LocationPermission>())
                {
                    IsLocation = true;
                }
                if (PermissionStatus.Granted == await CrossPermissions.Current.CheckPermissionStatusAsync<CameraPermission>())
                {
                    IsCamera = true;
                }
                if (PermissionStatus.Granted == await CrossPermissions.Current.CheckPermissionStatusAsync<MediaLibraryPermission>())
                {
                    IsPhotoAlbum = true;
                }
                if (PermissionStatus.Granted == await CrossPermissions.Current.CheckPermissionStatusAsync<MicrophonePermission>())
                {
                    IsMicrophone = true;
                }
                if (PermissionStatus.Granted == await CrossPermissions.Current.CheckPermissionStatusAsync<PhonePermission>())
                {
                    IsCallPhone = true;
                }
            });
        }
        #endregion

        #region 系统跳转

        /// <summary>
        /// Opens this app's page in the system settings; the flags change only on the next
        /// ExecuteLoadData call.
        /// </summary>
        public ICommand PermissionSettingCommand => new Command(() =>
        {
            AppInfo.ShowSettingsUI();
        });

        #endregion

    }
}
