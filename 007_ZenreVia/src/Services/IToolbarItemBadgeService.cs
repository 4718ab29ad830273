/*
 * Platform hook that draws a badge with text and colors on a page's toolbar item.
 */
using ZenreVia.Controls;
using Xamarin.Forms;

namespace ZenreVia.Services
{
    public interface IToolbarItemBadgeService
    {
        void SetBadge(Page page, ToolbarItem item, string value, Color backgroundColor, Color textColor);
    }
}
