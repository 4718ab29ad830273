/*
 * Builds a template for the header of each group in a grouped list: a full-width stack holding a
 * large bold label bound to GroupName, with light and dark theme colors. Colors are looked up in
 * the page's resources first, then in the application's.
 */
using System.Timers;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZenreVia.Classes;
using ZenreVia.Model;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using ZenreVia.CustomControls;

namespace ZenreVia.Pages
{
	public partial class TeachingCircleChatGroupPage : ContentPage
	{
		private DataTemplate CreateGroupHeaderTemplate()
		{
			// The lambda runs for each header created, so every group gets its own stack and
			// label.
			return new DataTemplate(() =>
			{
				var header = new StackLayout
				{
					HorizontalOptions = LayoutOptions.Fill
				};
				header.SetAppThemeColor(VisualElement.BackgroundColorProperty,
					FindResourceColor("GroupHeaderBackgroundColor"),
					FindResourceColor("DarkGroupHeaderBackgroundColor"));

				var title = new Label
				{
					FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
					FontAttributes = FontAttributes.Bold,
					Margin = new Thickness(5, 0, 0, 0)
				};
				// The path is resolved against each group's binding context, not against the page.
				title.SetBinding(Label.TextProperty, "GroupName");
				title.SetAppThemeColor(Label.TextColorProperty,
					FindResourceColor("GroupHeaderTitleColor"),
					FindResourceColor("DarkGroupHeaderTitleColor"));

				header.Children.Add(title);
				return header;
			});
		}

		private Color FindResourceColor(string key)
		{
			// A missing key in both dictionaries throws from the application indexer, and a value
			// that is not a Color fails the cast.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return (Color)value;
			return (Color)Application.Current.Resources[key];
		}
	}
}
