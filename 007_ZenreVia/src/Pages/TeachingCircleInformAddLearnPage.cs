/*
 * Builds a data template row in code: a tappable title bound to the item's Title, then a tappable
 * font icon. Tapping the title runs the shared user-info command with the item's UserId. Tapping
 * the icon sends the whole item to the page's AddRemoveMemberCommand. Colors come from application
 * resources and switch with the light or dark theme.
 */
using ZenreVia.ViewModels;
using Xamarin.Forms;
using XamEffects;

namespace ZenreVia.Pages {
	public partial class TeachingCircleInformAddLearnPage {
		private sealed partial class ahb {
			private static object FindResource (string key)
			{
				// Callers cast the result to Color or string, so each key must hold a value of
				// that type.
				return Application.Current.Resources [key];
			}

			internal object LoadDataTemplate ()
			{
				// With zero spacing, the only gaps are the title's 3-unit and the icon's 5-unit
				// left margins, plus 20 units of right padding.
				var layoutRoot = new StackLayout {
					Orientation = StackOrientation.Horizontal,
					HorizontalOptions = LayoutOptions.Start,
					Spacing = 0.0,
					Padding = new Thickness (0.0, 0.0, 20.0, 0.0)
				};

				var userLayout = new StackLayout {
					Spacing = 0.0
				};
				userLayout.SetValue (TouchEffect.ColorProperty, Color.Green);
				// The command is static and shared by every row; only the parameter differs per
				// item.
				userLayout.SetValue (Commands.TapProperty, CommonViewModel.UserInfoCommand);
				userLayout.SetBinding (Commands.TapParameterProperty, "UserId");

				var titleLabel = new Label {
					FontSize = 13.0,
					LineBreakMode = LineBreakMode.NoWrap,
					Margin = new Thickness (3.0, 0.0, 0.0, 0.0),
					VerticalOptions = LayoutOptions.Center
				};
				titleLabel.SetBinding (Label.TextProperty, "Title");
				titleLabel.SetAppThemeColor (Label.TextColorProperty,
					(Color)FindResource ("TextPrimaryColor"),
					(Color)FindResource ("DarkTextPrimaryColor"));

				userLayout.Children.Add (titleLabel);
				layoutRoot.Children.Add (userLayout);

				var memberLayout = new StackLayout {
					Spacing = 0.0
				};
				memberLayout.SetValue (TouchEffect.ColorProperty, Color.Green);
				// The row's BindingContext is the item, so the command is read from the ancestor
				// page's BindingContext instead.
				memberLayout.SetBinding (Commands.TapProperty, new Binding ("BindingContext.AddRemoveMemberCommand",
					source: new RelativeBindingSource (RelativeBindingSourceMode.FindAncestor, typeof (TeachingCircleInformAddLearnPage))));
				// The "." path passes the bound item itself.
				memberLayout.SetBinding (Commands.TapParameterProperty, new Binding ("."));

				var iconImage = new Image {
					Aspect = Aspect.AspectFit,
					Margin = new Thickness (5.0, 0.0, 0.0, 0.0)
				};

				var fontImageSource = new FontImageSource ();
				// The glyph text comes from IconUrl and is drawn in the font-awesome family.
				fontImageSource.SetBinding (FontImageSource.GlyphProperty, "IconUrl");
				fontImageSource.FontFamily = (string)FindResource ("fontawesome");
				fontImageSource.SetBinding (FontImageSource.SizeProperty, "IconWidth");
				fontImageSource.SetAppThemeColor (FontImageSource.ColorProperty,
					(Color)FindResource ("LinkTextColor"),
					(Color)FindResource ("DarkLinkTextColor"));

				iconImage.Source = fontImageSource;

				memberLayout.Children.Add (iconImage);
				layoutRoot.Children.Add (memberLayout);
				return layoutRoot;
			}
		}
	}
}
