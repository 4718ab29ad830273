/*
 * Answers IAppInfo from the Android package manager, registered as the Xamarin.Forms dependency;
 * each call looks up the package again through PackageInfo.
 */
using Android.App;
using Android.Content.PM;
using ZenreVia.Services;

[assembly: Xamarin.Forms.Dependency(typeof(ZenreVia.Droid.Services.AppInfo))]
namespace ZenreVia.Droid.Services
{
    /// <summary>
    /// The installed package's version, as its manifest gives it.
    /// </summary>
    public class AppInfo : IAppInfo
    {
        public string GetVersionName()
        {
            return PackageInfo.VersionName;
        }

        public string GetVersionCode()
        {
            return PackageInfo.VersionCode.ToString();
        }

        /// <summary>
        /// Flags 0 asks for no extra package details, which the two version fields do not need.
        /// </summary>
        static PackageInfo PackageInfo => Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0);
    }
}
