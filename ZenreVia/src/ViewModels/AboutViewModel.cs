/*
 * Backs the about page: the constructor fills the title, the platform, a version name from
 * IAppInfo and a company line with the current local year, and a failure in that lookup leaves
 * those last two unset. One command checks for updates through DataModel using the page in
 * ContentPage, and the other opens the download page in the browser.
 */
using System;
using System.Windows.Input;
using ZenreVia.Services;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class AboutViewModel : BaseViewModel
    {
        public string DownloadUrl { get; set; }

        public AboutViewModel()
        {
            Title = "关于";
            HasNew = false;
            Platform = Device.RuntimePlatform;
            try
            {
                // Prefixes "V" to the platform's version name, so 1.2.0 becomes V1.2.0.
                this.VersionName = string.Format("V{0}", DependencyService.Get<IAppInfo>().GetVersionName());
                // UTC is converted to local time first, so the year follows the device's clock
                // zone around New Year.
                var year = Helpers.Utility.UtcToLocalTime(DateTime.UtcNow).Year;
                this.CompanyName = string.Format("{0} 示例科技公司", year);
            }
            catch (Exception)
            {

                
            }
        }

        private string _platform;

        public string Platform
        {
            get { return _platform; }
            set { SetProperty(ref _platform, value, "Platform"); }
        }

        private string _versionName;

        public string VersionName
        {
            get { return _versionName; }
            set { SetProperty(ref _versionName, value, "VersionName"); }
        }

        private string _version;

        /// <summary>
        /// The build version, set by the page as it appears.
        /// </summary>
        public string Version
        {
            get { return _version; }
            set { SetProperty(ref _version, value, "Version"); }
        }

        private string _companyName;

        public string CompanyName
        {
            get { return _companyName; }
            set { SetProperty(ref _companyName, value, "CompanyName"); }
        }

        private bool _hasNew;

        public bool HasNew
        {
            get { return _hasNew; }
            set { SetProperty(ref _hasNew, value, "HasNew"); }
        }

        private ICommand _checkUpdateCommand;

        public ICommand CheckUpdateCommand
        {
            get
            {
                // Passes ContentPage, which the page must set before this command runs.
                return _checkUpdateCommand ?? new Command(async () => await App.DataModel.CheckUpdater(ContentPage));
            }
        }

        ICommand _downloadCommand;
        public ICommand DownloadCommand
        {
            get
            {
                return _downloadCommand ?? new Command(() => Device.OpenUri(new Uri("https://www.download.example/home/AppDownload")));
            }
        }
    }
}
