/*
 * Builds, in code, the row layout for one attachment item, bound to that item's properties. A
 * horizontal row holds an icon, a title and a preview image. Tapping the icon or the title runs
 * the shared open-file command, and tapping the preview runs the preview command. In each case the
 * item itself is the command parameter. Link colours follow the app's light or dark theme.
 */
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
	[QueryProperty("GroupIdString", "groupId")]
	[QueryProperty("TitleString", "title")]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[XamlFilePath("Pages\\TeachingCircleInformDetailPage.xaml")]
	public partial class TeachingCircleInformDetailPage : ContentPage
	{
		private sealed partial class AttachmentTemplates
		{
			internal sealed partial class AttachmentItemTemplate
			{
				internal object LoadDataTemplate()
				{
					var row = new StackLayout
					{
						Orientation = StackOrientation.Horizontal,
						VerticalOptions = LayoutOptions.Center,
						Padding = new Thickness(3.0)
					};

					var icon = new Image
					{
						WidthRequest = 16.0,
						Aspect = Aspect.AspectFit,
						VerticalOptions = LayoutOptions.Start
					};
					var iconTap = new TapGestureRecognizer { Command = CommonViewModel.OpenFileVmCommand };
					// Binding "." passes the whole bound item, not one property, so the command
					// receives the attachment it was tapped on.
					iconTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
					icon.GestureRecognizers.Add(iconTap);

					var glyphSource = new FontImageSource
					{
						FontFamily = (string)Application.Current.Resources["fontawesome"]
					};
					// By default the icon draws a glyph from the font named by the "fontawesome"
					// resource; the trigger below can replace this source.
					glyphSource.SetBinding(FontImageSource.GlyphProperty, new Binding("IconGlyph"));
					glyphSource.SetOnAppTheme(FontImageSource.ColorProperty,
						Application.Current.Resources["LinkTextColor"],
						Application.Current.Resources["DarkLinkTextColor"]);
					icon.Source = glyphSource;

					var iconFile = new FileImageSource();
					iconFile.SetBinding(FileImageSource.FileProperty, new Binding("Icon"));
					// When IconGlyph equals an empty string, the trigger swaps the icon's source
					// to the file image bound to Icon, so a row without a glyph still shows an
					// image.
					var glyphTrigger = new DataTrigger(typeof(Image))
					{
						Binding = new Binding("IconGlyph"),
						Value = ""
					};
					glyphTrigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = iconFile });
					icon.Triggers.Add(glyphTrigger);
					row.Children.Add(icon);

					var title = new Label
					{
						FontSize = 16.0,
						VerticalOptions = LayoutOptions.Start
					};
					title.SetOnAppTheme(Label.TextColorProperty,
						Application.Current.Resources["LinkTextColor"],
						Application.Current.Resources["DarkLinkTextColor"]);
					title.SetBinding(Label.TextProperty, new Binding("Title"));
					var titleTap = new TapGestureRecognizer { Command = CommonViewModel.OpenFileVmCommand };
					titleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
					title.GestureRecognizers.Add(titleTap);
					row.Children.Add(title);

					var preview = new Image
					{
						WidthRequest = 28.0,
						Aspect = Aspect.AspectFit,
						VerticalOptions = LayoutOptions.Center
					};
					// The preview image is shown only when PreviewIconVisible is true, so the
					// preview command can only be tapped on items that enable it.
					preview.SetBinding(VisualElement.IsVisibleProperty, new Binding("PreviewIconVisible"));
					preview.SetBinding(Image.SourceProperty, new Binding("PreviewIcon"));
					var previewTap = new TapGestureRecognizer { Command = CommonViewModel.PreviewFileVmCommand };
					previewTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
					preview.GestureRecognizers.Add(previewTap);
					row.Children.Add(preview);

					// The whole row is the template's root, and each piece within it binds to
					// whichever item it is given.
					return row;
				}
			}
		}
	}
}
