/*
 * Light and Dark theme values, plus a platform hook that sets status bar color and tint.
 */
namespace ZenreVia.Services
{
    public enum Theme
    {
        Light,
        Dark
    }
    public interface IThemeEnvironment
    {
       void SetStatusBarColor(System.Drawing.Color color, bool darkStatusBarTint);
    }
}
