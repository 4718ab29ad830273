/*
 * Holds the slide-out menu's title, subtitle, icon and an observable list of menu items; replacing
 * the list raises a change notification for bindings.
 */
using Xamarin.Forms;

using ZenreVia.Common;
using ZenreVia.Models;
using ZenreVia.Pages;
using System.Collections.ObjectModel;

namespace ZenreVia.ViewModels
{
	public class MenuViewModel : BaseViewModel
	{
		ObservableCollection<HomeMenuItem> _menuItems = new ObservableCollection<HomeMenuItem> ();

		public MenuViewModel ()
		{
			Title = "知学园";
			Subtitle = "知学园";
			Icon = "slideout.png";
		}


		public ObservableCollection<HomeMenuItem> MenuItems
		{
			get { return _menuItems; }
			set { SetProperty (ref _menuItems, value, "MenuItems"); }
		}
	}
}
