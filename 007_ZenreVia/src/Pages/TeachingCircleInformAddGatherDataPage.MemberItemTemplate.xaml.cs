/*
 * Builds in code the view for one member row: a horizontal strip holding a theme-colored title and
 * an icon-font image. Each sits in its own tappable layout with a green touch effect. Tapping the
 * title sends the row's UserId to a shared user-info command, while tapping the icon sends the
 * whole row item to the main page's add/remove-member command.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleInformAddGatherDataPage : ContentPage
	{
		/// <summary>
		/// Each call creates a new view tree, and its bindings resolve against whatever binding
		/// context the row is given.
		/// </summary>
		private object LoadMemberItemTemplate()
		{
			var titleLabel = new Label{ FontSize = 13, LineBreakMode = LineBreakMode.NoWrap, Margin=new Thickness(3,0,0,0), VerticalOptions = LayoutOptions.Center };
			titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
			// The casts read app resources by key, so a missing key or a non-Color value throws
			// while the view is built.
			titleLabel.SetAppThemeColor(Label.TextColorProperty, (Color)Application.Current.Resources["TextPrimaryColor"], (Color)Application.Current.Resources["DarkTextPrimaryColor"]);

			var userLayout = new StackLayout
			{
				Spacing = 0,
				Children ={ titleLabel }
			};
			userLayout.SetValue(XamEffects.TouchEffect.ColorProperty, Color.Green);
			// The command is assigned once as a fixed value, not bound, so only its parameter
			// depends on the row.
			userLayout.SetValue(XamEffects.Commands.TapProperty, ViewModels.CommonViewModel.UserInfoCommand);
			userLayout.SetBinding(XamEffects.Commands.TapParameterProperty, new Binding("UserId"));

			var iconSource = new FontImageSource{ FontFamily=(string)Application.Current.Resources["fontawesome"] };
			// IconUrl is used as the font glyph, and IconWidth gives the glyph size.
			iconSource.SetBinding(FontImageSource.GlyphProperty, new Binding("IconUrl"));
			iconSource.SetBinding(FontImageSource.SizeProperty, new Binding("IconWidth"));
			iconSource.SetAppThemeColor(FontImageSource.ColorProperty, (Color)Application.Current.Resources["LinkTextColor"], (Color)Application.Current.Resources["DarkLinkTextColor"]);

			var memberLayout = new StackLayout
			{
				Spacing = 0,
				Children={
					new Image{ Aspect=Aspect.AspectFit,Margin=new Thickness(5,0,0,0), Source = iconSource }
				}
			};
			memberLayout.SetValue(XamEffects.TouchEffect.ColorProperty, Color.Green);
			// Because the source is MainPage, the command comes from the page's binding context
			// rather than the row item, and "." passes the row item itself.
			memberLayout.SetBinding(XamEffects.Commands.TapProperty, new Binding("BindingContext.AddRemoveMemberCommand", source: MainPage));
			memberLayout.SetBinding(XamEffects.Commands.TapParameterProperty, new Binding("."));

			var vr = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.Start,
				Spacing = 0,
				Padding = new Thickness(0, 0, 20, 0),
				Children =
				{
					userLayout,
					memberLayout
				}
			};
			return vr;
		}
	}
}
