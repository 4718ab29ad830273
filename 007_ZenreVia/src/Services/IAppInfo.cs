/*
 * Platform hook for the app's version name, version code and status bar height.
 */
namespace ZenreVia.Services
{
    public interface IAppInfo
    {
        string GetVersionName();
        string GetVersionCode();
        int GetStatusBarHeight();
    }
}
