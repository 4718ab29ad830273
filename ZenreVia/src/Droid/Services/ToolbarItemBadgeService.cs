/*
 * Draws a text badge on a toolbar item of the current Android activity. The work is posted to the
 * main thread. It finds the native toolbar, matches the Forms ToolbarItem to a native menu item by
 * its position in page.ToolbarItems, and passes that item to BadgeDrawable with the colors
 * converted to Android colors. Any exception is written to the console and swallowed.
 */
using System;
using Android.App;
using Android.Content;
using AndroidX.AppCompat.Widget;
using Android.Widget;
using ZenreVia.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using XamControls2.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(ZenreVia.Droid.Services.ToolbarItemBadgeService))]

namespace ZenreVia.Droid.Services
{
    public class ToolbarItemBadgeService : IToolbarItemBadgeService
    {
        public void SetBadge(Page page, ToolbarItem item, string value, Xamarin.Forms.Color backgroundColor, Xamarin.Forms.Color textColor)
        {
            Device.BeginInvokeOnMainThread(() => {
                try
                {
                    var activity = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
                    // The toolbar ids are tried in order: the shell toolbar first, then the action
                    // bar ids. A view that is not an AppCompat Toolbar counts as not found.
                    var toolbar = activity.FindViewById(Resource.Id.shellToolbar) as AndroidX.AppCompat.Widget.Toolbar;
                    if (toolbar == null)
                    {
                        toolbar = activity.FindViewById(Resource.Id.action_bar) as AndroidX.AppCompat.Widget.Toolbar;
                        if (toolbar == null)
                        {
                            toolbar = activity.FindViewById(Resource.Id.action_bar_container) as AndroidX.AppCompat.Widget.Toolbar;
                        }
                    }
                    // A null or empty value leaves the item untouched, so this path cannot clear
                    // an existing badge.
                    if (toolbar != null && !string.IsNullOrEmpty(value))
                    {
                        var itemIndex = page.ToolbarItems.IndexOf(item);
						toolbar.Menu.Size();
                        // Index n is used only when the native menu holds more than n items;
                        // otherwise no badge is set.
                        if (toolbar.Menu.Size() > itemIndex)
                        {
                            var menuItem = toolbar.Menu.GetItem(itemIndex);
                            BadgeDrawable.SetBadgeText(
                                activity,
                                menuItem,
                                value,
								backgroundColor.ToAndroid(),
                                textColor.ToAndroid());
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            });
        }
    }
}
