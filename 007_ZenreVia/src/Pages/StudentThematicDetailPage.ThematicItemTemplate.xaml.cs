/*
 * Builds, in code, the visual tree for one thematic item row. The row is a tappable grid with a
 * thumbnail, a play badge, a title, a duration, a description and expand/collapse arrows, and
 * below it an indented list of child items. Colours that follow the light or dark app theme come
 * from AppThemeBindingExtension, which is fed resources looked up first on the page and then on
 * the application. The extension is run by hand through the small ValueTarget service provider.
 * Child rows are built by BindableLayout through a template selector resource, so how deep the
 * nesting goes depends only on the data.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZenreVia.Common;
using ZenreVia.CustomEffect;

namespace ZenreVia.Pages
{
    public partial class StudentThematicDetailPage : ContentPage
    {
        /// <summary>
        /// Each call returns a new tree. Every binding is path-based, so each instance resolves
        /// against whatever item becomes its BindingContext.
        /// </summary>
        private object LoadDataTemplate() {
            var rootLayout = new StackLayout { Margin = new Thickness(5, 10, 5, 0) };

            var itemGrid = new Grid();
            // Green is the colour the touch effect uses to show a tap on the whole row.
            itemGrid.SetValue(XamEffects.TouchEffect.ColorProperty, Color.Green);
            // The row's binding context is the item, so the command is reached through this page,
            // whose BindingContext holds SelectCommand; the item itself is passed as the parameter.
            itemGrid.SetBinding(
                XamEffects.Commands.TapProperty,
                new Binding("BindingContext.SelectCommand", source: this)
                );
            itemGrid.SetBinding(XamEffects.Commands.TapParameterProperty, new Binding("."));
            // The columns hold the thumbnail (Auto), then title and duration (Star, taking the
            // remaining width), then the expand arrows (Auto).
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            // Row 0 holds the thumbnail, the title block and the arrows. Row 1 holds the
            // description, which spans all three columns.
            itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var mediaImage = new Image {
                Margin = new Thickness(0, 0, 10, 0),
                VerticalOptions = LayoutOptions.Start,
                Aspect = Aspect.AspectFill,
                WidthRequest = 100,
                HeightRequest = 70
            };
            mediaImage.SetBinding(Image.SourceProperty, "MediaImageUrl");
            // The thumbnail sits at a fixed 100x70 request and AspectFill crops the image to fill
            // that box.
            Grid.SetRow(mediaImage, 0);
            Grid.SetColumn(mediaImage, 0);
            itemGrid.Children.Add(mediaImage);

            var playImage = new Image {
                Margin = new Thickness(0, 0, 10, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Aspect = Aspect.AspectFit,
                WidthRequest = 30,
                HeightRequest = 30,
                BackgroundColor = Color.DarkSlateGray
            };
            // The play badge shares cell 0,0 with the thumbnail. It is added after the thumbnail,
            // so it draws on top, centred in that cell.
            Grid.SetRow(playImage, 0);
            Grid.SetColumn(playImage, 0);
            // On any platform other than iOS or Android no Source is set, so the badge shows only
            // its background colour.
            if (Device.RuntimePlatform == Device.iOS)
                playImage.Source = "new_allPlay_44x44_";
            else if (Device.RuntimePlatform == Device.Android)
                playImage.Source = "media_play.png";
            playImage.Effects.Add(new RoundEffect());
            itemGrid.Children.Add(playImage);

            var titleLayout = new StackLayout();
            Grid.SetRow(titleLayout, 0);
            Grid.SetColumn(titleLayout, 1);

            var titleLabel = new Label {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Start,
                LineBreakMode = PlatformLineBreakMode()
            };
            // The text colour switches with the app theme between the two named colour resources.
            titleLabel.SetBinding(
                Label.TextColorProperty,
                ThemeBinding(titleLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor")
                );
            var titleSpan = new Span();
            titleSpan.SetBinding(Span.TextProperty, "Title");
            titleSpan.SetBinding(Span.FontSizeProperty, "FontSize");
            var titleText = new FormattedString();
            titleText.Spans.Add(titleSpan);
            titleLabel.FormattedText = titleText;

            // When the item's HasResource is true, the title turns bold and switches to the link
            // colour.
            var resourceTrigger = new DataTrigger(typeof(Label)) {
                Binding = new Binding("HasResource"),
                Value = "True"
            };
            resourceTrigger.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            var linkColorSetter = new Setter { Property = Label.TextColorProperty };
            // Setter.Value is a plain CLR property, not a BindableProperty, so its PropertyInfo is
            // passed as the target property. The Setter then holds a BindingBase and applies it as
            // a theme binding on the label.
            linkColorSetter.Value = ThemeBinding(
                linkColorSetter,
                typeof(Setter).GetProperty(nameof(Setter.Value)),
                "LinkTextColor",
                "DarkLinkTextColor"
                );
            resourceTrigger.Setters.Add(linkColorSetter);
            titleLabel.Triggers.Add(resourceTrigger);
            titleLayout.Children.Add(titleLabel);

            var durationLabel = new Label { Margin = new Thickness(5, 0, 0, 0) };
            durationLabel.SetBinding(
                Label.TextColorProperty,
                ThemeBinding(durationLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor")
                );
            // If the fontawesome resource is missing, FindResource returns null and the span keeps
            // the default font family.
            var iconSpan = new Span { FontSize = 15, FontFamily = (string)FindResource("fontawesome") };
            iconSpan.SetBinding(Span.TextProperty, "ResIconGlyph");
            var durationSpan = new Span { FontSize = 13 };
            durationSpan.SetBinding(Span.TextProperty, "DurationTime");
            var durationText = new FormattedString();
            durationText.Spans.Add(iconSpan);
            // A literal space separates the icon glyph from the duration text.
            durationText.Spans.Add(new Span { Text = " " });
            durationText.Spans.Add(durationSpan);
            durationLabel.FormattedText = durationText;
            titleLayout.Children.Add(durationLabel);
            itemGrid.Children.Add(titleLayout);

            var descriptionLabel = new Label {
                FontSize = 13,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Start,
                LineBreakMode = PlatformLineBreakMode()
            };
            descriptionLabel.SetBinding(Label.TextProperty, "Description");
            descriptionLabel.SetBinding(
                Label.TextColorProperty,
                ThemeBinding(descriptionLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor")
                );
            // Visibility comes from the VisibleStringConverter resource applied to Description, so
            // the converter decides when the row-1 line is hidden.
            descriptionLabel.SetBinding(
                VisualElement.IsVisibleProperty,
                new Binding("Description", converter: FindResource("VisibleStringConverter") as IValueConverter)
                );
            Grid.SetRow(descriptionLabel, 1);
            Grid.SetColumn(descriptionLabel, 0);
            Grid.SetColumnSpan(descriptionLabel, 3);
            itemGrid.Children.Add(descriptionLabel);

            var expandLayout = new StackLayout();
            Grid.SetRow(expandLayout, 0);
            Grid.SetColumn(expandLayout, 2);
            // The arrows appear only for items whose HasChild is true.
            expandLayout.SetBinding(VisualElement.IsVisibleProperty, "HasChild");
            // The first arrow shows while collapsed and the second while expanded.
            // CreateExpandIcon wires each to flip on IsExpand.
            expandLayout.Children.Add(CreateExpandIcon("\uF0D7", 18, true));
            expandLayout.Children.Add(CreateExpandIcon("\uF0D8", 21, false));
            itemGrid.Children.Add(expandLayout);

            rootLayout.Children.Add(itemGrid);

            // The 20-unit left margin indents child rows under their parent.
            var childLayout = new StackLayout { Margin = new Thickness(20, 5, 0, 5) };
            // Childs supplies the nested items, and the whole block shows only while IsExpand is
            // true. The selector chooses a template per child, which lets children carry their own
            // children.
            childLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Childs");
            childLayout.SetBinding(VisualElement.IsVisibleProperty, "IsExpand");
            BindableLayout.SetItemTemplateSelector(
                childLayout,
                FindResource("StudentThematicDatailTemplateSelector") as DataTemplateSelector
                );
            rootLayout.Children.Add(childLayout);

            return rootLayout;
        }

        private Image CreateExpandIcon(string glyph, double size, bool visibleWhenCollapsed) {
            var icon = new Image {
                VerticalOptions = LayoutOptions.Center,
                IsVisible = visibleWhenCollapsed
            };

            var expandTrigger = new DataTrigger(typeof(Image)) {
                Binding = new Binding("IsExpand"),
                Value = "True"
            };
            expandTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = !visibleWhenCollapsed });
            icon.Triggers.Add(expandTrigger);

            var iconSource = new FontImageSource {
                Glyph = glyph,
                FontFamily = (string)FindResource("fontawesome"),
                Size = size
            };
            iconSource.SetBinding(
                FontImageSource.ColorProperty,
                ThemeBinding(iconSource, FontImageSource.ColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor")
                );
            icon.Source = iconSource;
            return icon;
        }

        /// <summary>
        /// Text wraps by word on iOS and Android. On every other platform it stays on one line.
        /// </summary>
        private static LineBreakMode PlatformLineBreakMode() {
            return Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android
                ? LineBreakMode.WordWrap
                : LineBreakMode.NoWrap;
        }

        /// <summary>
        /// Light and Dark are set from the two resource keys, and either may be null if a key is
        /// absent. ProvideValue needs an IServiceProvider that can return IProvideValueTarget, so
        /// the target object and property are wrapped in ValueTarget. The result is returned as a
        /// BindingBase that callers attach with SetBinding or place in a Setter.
        /// </summary>
        private BindingBase ThemeBinding(object target, object targetProperty, string lightKey, string darkKey) {
            var extension = new AppThemeBindingExtension {
                Light = FindResource(lightKey),
                Dark = FindResource(darkKey)
            };
            return ((IMarkupExtension<BindingBase>)extension).ProvideValue(new ValueTarget(target, targetProperty));
        }

        /// <summary>
        /// Page resources are checked before application resources, so a page-level key hides an
        /// application-level one with the same name. If neither dictionary has the key, the result
        /// is null.
        /// </summary>
        private object FindResource(string key) {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        /// <summary>
        /// A minimal service provider for markup extensions that answers only IProvideValueTarget,
        /// reporting the target given at construction.
        /// </summary>
        private sealed class ValueTarget : IServiceProvider, IProvideValueTarget
        {
            public ValueTarget(object targetObject, object targetProperty) {
                TargetObject = targetObject;
                TargetProperty = targetProperty;
            }

            public object TargetObject { get; }

            public object TargetProperty { get; }

            public object GetService(Type serviceType) {
                // Any other requested service type gets null.
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    }
}
