/*
 * Builds, in code, the view for one thematic item in this page's list: a tappable grid with a
 * formatted title line, an optional description and a pair of expand/collapse icons, followed by a
 * nested panel of child items. Each piece binds to the item's properties, while colours, fonts and
 * converters are looked up by key through Resource, first in the page's dictionary and then the
 * application's. ThemeBinding turns a light/dark pair of keys into a binding that follows the app
 * theme. Child items are rendered by a template selector resource, so how deep the nesting goes
 * follows the data.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamEffects;

namespace ZenreVia.Pages
{
	public partial class StudentThematicDetailPage : ContentPage
	{
		private View CreateThematicItemView()
		{
			var root = new StackLayout { Margin = new Thickness(5d, 10d, 5d, 0d) };

			var grid = new Grid();
			// The TouchEffect colour gives the grid its tap highlight.
			grid.SetValue(TouchEffect.ColorProperty, Color.Green);
			// The tap command comes from this page, so each item's tap goes to
			// the page view model's SelectCommand, and the "." binding passes the item itself as
			// the parameter.
			grid.SetBinding(Commands.TapProperty, new Binding("BindingContext.SelectCommand", source: this));
			grid.SetBinding(Commands.TapParameterProperty, new Binding("."));
			// Column 0 takes the text and column 2 the expand icons; the Auto column 1 holds
			// nothing, so it takes no width.
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

			var textPanel = new StackLayout();
			Grid.SetRow(textPanel, 0);
			Grid.SetColumn(textPanel, 0);

			var titleLabel = new Label
			{
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.Start,
				VerticalTextAlignment = TextAlignment.Start,
				LineBreakMode = WordWrapOnMobile()
			};
			titleLabel.SetBinding(Label.TextColorProperty, ThemeBinding("TextPrimaryColor", "DarkTextPrimaryColor"));

			var titleSpan = new Span();
			titleSpan.SetBinding(Span.TextProperty, "Title");
			titleSpan.SetBinding(Span.FontSizeProperty, "FontSize");
			var iconSpan = new Span { FontSize = 20d, FontFamily = (string)Resource("fontawesome") };
			iconSpan.SetBinding(Span.TextProperty, "ResIconGlyph");
			var durationSpan = new Span { FontSize = 13d };
			durationSpan.SetBinding(Span.TextProperty, "DurationTime");

			// Title, a space, the resource glyph and the duration share one label so they wrap as
			// a single run of text.
			var formattedTitle = new FormattedString();
			formattedTitle.Spans.Add(titleSpan);
			formattedTitle.Spans.Add(new Span { Text = " " });
			formattedTitle.Spans.Add(iconSpan);
			formattedTitle.Spans.Add(durationSpan);
			titleLabel.FormattedText = formattedTitle;

			// While HasResource is true, the whole title turns bold and the trigger's link colour
			// overrides the themed TextColor binding.
			var resourceTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("HasResource"), Value = true };
			resourceTrigger.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
			resourceTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = ThemeBinding("LinkTextColor", "DarkLinkTextColor") });
			titleLabel.Triggers.Add(resourceTrigger);
			textPanel.Children.Add(titleLabel);

			var descriptionLabel = new Label
			{
				FontSize = 13d,
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.Start,
				VerticalTextAlignment = TextAlignment.Start,
				LineBreakMode = WordWrapOnMobile()
			};
			descriptionLabel.SetBinding(Label.TextProperty, "Description");
			descriptionLabel.SetBinding(Label.TextColorProperty, ThemeBinding("TextSecondaryColor", "DarkTextSecondaryColor"));
			// If the converter key is missing, the cast yields null and the binding runs with no
			// converter.
			descriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Description", converter: Resource("VisibleStringConverter") as IValueConverter));
			textPanel.Children.Add(descriptionLabel);
			grid.Children.Add(textPanel);

			var expandPanel = new StackLayout();
			Grid.SetRow(expandPanel, 0);
			Grid.SetColumn(expandPanel, 2);
			// The expand icons appear only for items that have children.
			expandPanel.SetBinding(VisualElement.IsVisibleProperty, "HasChild");
			// The first icon shows while collapsed and the second while expanded, as set by the
			// flag passed to CreateExpandIcon.
			expandPanel.Children.Add(CreateExpandIcon("\uF0D7", 18d, true));
			expandPanel.Children.Add(CreateExpandIcon("\uF0D8", 21d, false));
			grid.Children.Add(expandPanel);

			root.Children.Add(grid);

			var childPanel = new StackLayout { Margin = new Thickness(20d, 5d, 0d, 5d) };
			// Child items get their views from the selector resource, and the panel is shown only
			// while IsExpand is true.
			childPanel.SetBinding(BindableLayout.ItemsSourceProperty, "Childs");
			childPanel.SetBinding(VisualElement.IsVisibleProperty, "IsExpand");
			childPanel.SetValue(BindableLayout.ItemTemplateSelectorProperty, Resource("StudentThematicDatailTemplateSelector"));
			root.Children.Add(childPanel);

			return root;
		}

		/// <summary>
		/// With visibleWhenCollapsed true the image shows while IsExpand is false and hides once it
		/// becomes true; with false it does the reverse.
		/// </summary>
		private Image CreateExpandIcon(string glyph, double size, bool visibleWhenCollapsed)
		{
			var icon = new FontImageSource
			{
				Glyph = glyph,
				FontFamily = (string)Resource("fontawesome"),
				Size = size
			};
			icon.SetBinding(FontImageSource.ColorProperty, ThemeBinding("TextPrimaryColor", "DarkTextPrimaryColor"));

			var image = new Image
			{
				VerticalOptions = LayoutOptions.Center,
				IsVisible = visibleWhenCollapsed,
				Source = icon
			};
			var expandTrigger = new DataTrigger(typeof(Image)) { Binding = new Binding("IsExpand"), Value = true };
			expandTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = !visibleWhenCollapsed });
			image.Triggers.Add(expandTrigger);
			return image;
		}

		/// <summary>
		/// Wraps words on iOS and Android; other platforms get the OnPlatform default, since none
		/// is set here.
		/// </summary>
		private static LineBreakMode WordWrapOnMobile()
		{
			var onPlatform = new OnPlatform<LineBreakMode>();
			onPlatform.Platforms.Add(new On { Platform = new[] { Device.iOS, Device.Android }, Value = LineBreakMode.WordWrap });
			return onPlatform;
		}

		/// <summary>
		/// Both keys are resolved at once, so a missing key leaves that theme's value null.
		/// </summary>
		private BindingBase ThemeBinding(string lightKey, string darkKey)
		{
			var extension = new AppThemeBindingExtension { Light = Resource(lightKey), Dark = Resource(darkKey) };
			// ValueTarget names a colour property as the target, which the extension needs.
			return ((IMarkupExtension<BindingBase>)extension).ProvideValue(new ValueTarget(null, Label.TextColorProperty));
		}

		/// <summary>
		/// Page resources win over application resources with the same key, and a key found in
		/// neither returns null instead of throwing.
		/// </summary>
		private object Resource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			return null;
		}
	}
}
