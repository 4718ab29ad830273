/*
 * Builds, in code, the per-item view of a data template on ResourceSelPage, with a tappable
 * selection mark, a title and description, an author and date line, a comment count and a
 * duration. LoadDataTemplate assembles the tree and wires every tap to a command on the binding
 * context of the element named "MainPage". The other bindings read properties of the item the row
 * is bound to. The helper methods resolve named elements and static resources by walking
 * parentValues in order, then fall back to the application's resources. Theme-aware colours and
 * icon glyphs all go through SetThemeColor, so each light and dark key pair must name Color
 * resources.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZenreVia.Pages
{
    public partial class ResourceSelPage : ContentPage
    {
        private sealed partial class aef
        {
            /// <summary>
            /// Returns a new Grid each call. Column 0 (Auto) holds the selection mark spanning all
            /// three rows, column 1 (Star) takes the remaining width for text, and column 2 (Auto)
            /// holds the duration. Every resource lookup below throws KeyNotFoundException if its
            /// key is missing, so building a row fails rather than showing a partial item.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // Resolved once per row, before any binding is created, because every command
                // binding uses this element as its source. It then reads the command from that
                // element's BindingContext rather than from the item.
                var mainPage = FindByName("MainPage");

                var gridItem = new Grid
                {
                    StyleId = "GridItem",
                    Padding = new Thickness(5, 0, 5, 0),
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                };
                // A fresh scope per row lets "GridItem" be registered again for every item without
                // colliding with the same name registered by earlier rows.
                var nameScope = new NameScope();
                NameScope.SetNameScope(gridItem, nameScope);
                ((INameScope)nameScope).RegisterName("GridItem", gridItem);
                gridItem.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                gridItem.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                gridItem.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                gridItem.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                gridItem.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                gridItem.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Selection mark
                var selector = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Start,
                    Padding = Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android
                        ? new Thickness(0, 0, 10, 0)
                        : default(Thickness),
                };
                Grid.SetColumn(selector, 0);
                Grid.SetRow(selector, 0);
                Grid.SetRowSpan(selector, 3);
                var selectTap = new TapGestureRecognizer();
                // The command comes from the page's context, while the "." binding passes the
                // whole item as the parameter.
                selectTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ResourceSelCommand", source: mainPage));
                selectTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                selector.GestureRecognizers.Add(selectTap);

                // This image and the next form a pair driven by IsSelected. When IsSelected is
                // true, this one is hidden and the other one is shown. Otherwise both keep their
                // initial IsVisible values, so exactly one mark is visible in either state.
                var unselectedImage = new Image { VerticalOptions = LayoutOptions.Center, IsVisible = true };
                var unselectedTrigger = new DataTrigger(typeof(Image)) { Binding = new Binding("IsSelected"), Value = "True" };
                unselectedTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                unselectedImage.Triggers.Add(unselectedTrigger);
                unselectedImage.Source = CreateGlyph("\uE739", "Fabric", 25, "TextPrimaryColor", "DarkTextPrimaryColor");
                selector.Children.Add(unselectedImage);

                var selectedImage = new Image { VerticalOptions = LayoutOptions.Center, IsVisible = false };
                var selectedTrigger = new DataTrigger(typeof(Image)) { Binding = new Binding("IsSelected"), Value = "True" };
                selectedTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
                selectedImage.Triggers.Add(selectedTrigger);
                selectedImage.Source = CreateGlyph("\uE73A", "Fabric", 25, "TextPrimaryColor", "DarkTextPrimaryColor");
                selector.Children.Add(selectedImage);
                gridItem.Children.Add(selector);

                // Title and description
                var header = new StackLayout { Spacing = 2 };
                Grid.SetRow(header, 0);
                Grid.SetColumn(header, 1);
                Grid.SetColumnSpan(header, 2);
                var viewTap = new TapGestureRecognizer();
                viewTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewCommand", source: mainPage));
                viewTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                // Tapping anywhere in the title and description area runs ViewCommand with the
                // item, separately from the selection tap in column 0.
                header.GestureRecognizers.Add(viewTap);

                var titleLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalTextAlignment = TextAlignment.Start,
                    LineBreakMode = WordWrapOn(Device.iOS, Device.Android, Device.UWP),
                };
                SetThemeColor(titleLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
                // The title text comes from a single bound span, so the span carries its own
                // Medium font size alongside the label's.
                var titleSpan = new Span { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span)) };
                titleSpan.SetBinding(Span.TextProperty, new Binding("HeadTitle"));
                var titleText = new FormattedString();
                titleText.Spans.Add(titleSpan);
                titleLabel.FormattedText = titleText;
                header.Children.Add(titleLabel);

                var descriptionLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalTextAlignment = TextAlignment.Start,
                    LineBreakMode = WordWrapOn(Device.iOS, Device.Android, Device.UWP),
                };
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
                SetThemeColor(descriptionLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");
                // Visibility goes through the VisibleStringConverter resource, so this label's
                // visibility depends on its Description text. The converter must exist in a
                // reachable resource dictionary.
                descriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Description", converter: (IValueConverter)Resource("VisibleStringConverter")));
                header.Children.Add(descriptionLabel);
                gridItem.Children.Add(header);

                // Author, date and comments
                var infoRow = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 2 };
                Grid.SetRow(infoRow, 1);
                Grid.SetColumn(infoRow, 1);

                var authorLabel = new Label
                {
                    FontSize = 13,
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalTextAlignment = TextAlignment.Center,
                    LineBreakMode = WordWrapOn(Device.iOS, Device.Android),
                };
                SetThemeColor(authorLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");
                var authorTap = new TapGestureRecognizer();
                authorTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewTeacherResourceCommand", source: mainPage));
                // Unlike the other taps, the parameter is the item's UserId, not the whole item.
                authorTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("UserId"));
                authorLabel.GestureRecognizers.Add(authorTap);

                var nameSpan = new Span { FontSize = 13, FontAttributes = FontAttributes.Bold };
                nameSpan.SetBinding(Span.TextProperty, new Binding("Name"));
                SetThemeColor(nameSpan, Span.TextColorProperty, "LinkTextColor", "DarkLinkTextColor");
                var gapSpan = new Span { Text = "  " };
                var dateSpan = new Span { FontSize = 10 };
                // The format does not zero-pad month, day, hour or minute. Single-digit values
                // therefore appear as one digit, for example hour 9 and minute 5 render as "9:5".
                dateSpan.SetBinding(Span.TextProperty, new Binding("CreateDate", stringFormat: "{0:yyyy-M-d H:m}"));
                var authorText = new FormattedString();
                authorText.Spans.Add(nameSpan);
                authorText.Spans.Add(gapSpan);
                authorText.Spans.Add(dateSpan);
                authorLabel.FormattedText = authorText;
                infoRow.Children.Add(authorLabel);

                var comments = new StackLayout { Orientation = StackOrientation.Horizontal };
                // This block uses XamEffects' touch effect, tinted green, and its Tap command
                // properties instead of a TapGestureRecognizer. The parameter is again the whole
                // item.
                comments.SetValue(XamEffects.TouchEffect.ColorProperty, Color.Green);
                comments.SetBinding(XamEffects.Commands.TapProperty, new Binding("BindingContext.CommentCommand", source: mainPage));
                comments.SetBinding(XamEffects.Commands.TapParameterProperty, new Binding("."));

                var commentImage = new Image
                {
                    Source = CreateGlyph("\uF086", "fontawesome", 25, "LinkTextColor", "DarkLinkTextColor"),
                };
                comments.Children.Add(commentImage);

                var commentCountLabel = new Label { FontSize = 12 };
                SetThemeColor(commentCountLabel, Label.TextColorProperty, "LinkTextColor", "DarkLinkTextColor");
                // Hides the whole count label, brackets included, when CommentsCount matches "0".
                // A count of 3 shows "[3]", while 0 shows only the icon.
                var noCommentsTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("CommentsCount"), Value = "0" };
                noCommentsTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                commentCountLabel.Triggers.Add(noCommentsTrigger);
                var countText = new FormattedString();
                countText.Spans.Add(new Span { Text = "[" });
                var countSpan = new Span();
                countSpan.SetBinding(Span.TextProperty, new Binding("CommentsCount"));
                countText.Spans.Add(countSpan);
                countText.Spans.Add(new Span { Text = "]" });
                commentCountLabel.FormattedText = countText;
                comments.Children.Add(commentCountLabel);
                infoRow.Children.Add(comments);
                gridItem.Children.Add(infoRow);

                // Duration
                var duration = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(0, 0, 5, 0),
                };
                Grid.SetRow(duration, 1);
                Grid.SetColumn(duration, 2);

                var durationImage = new Image
                {
                    VerticalOptions = LayoutOptions.Center,
                    Source = CreateGlyph("\uF03D", "fontawesome", 13, "TextPrimaryColor", "DarkTextPrimaryColor"),
                };
                duration.Children.Add(durationImage);

                var durationLabel = new Label { FontSize = 13, VerticalOptions = LayoutOptions.Center };
                durationLabel.SetBinding(Label.TextProperty, new Binding("DurationTime"));
                SetThemeColor(durationLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");
                duration.Children.Add(durationLabel);
                gridItem.Children.Add(duration);

                return gridItem;
            }

            /// <summary>
            /// Builds a font-icon image: the font family is looked up by resource key rather than
            /// passed directly, and the colour switches between the light and dark resources
            /// through SetThemeColor.
            /// </summary>
            private FontImageSource CreateGlyph(string glyph, string fontKey, double size, string lightColorKey, string darkColorKey)
            {
                var source = new FontImageSource
                {
                    Glyph = glyph,
                    FontFamily = (string)Resource(fontKey),
                    Size = size,
                };
                SetThemeColor(source, FontImageSource.ColorProperty, lightColorKey, darkColorKey);
                return source;
            }

            private void SetThemeColor(BindableObject target, BindableProperty property, string lightColorKey, string darkColorKey)
            {
                // Both resources are resolved immediately and cast to Color. A missing key throws
                // KeyNotFoundException, and a resource of another type fails the cast.
                // SetAppThemeColor then applies whichever colour matches the current app theme.
                target.SetAppThemeColor(property, (Color)Resource(lightColorKey), (Color)Resource(darkColorKey));
            }

            private static LineBreakMode WordWrapOn(params string[] platforms)
            {
                // Matches the current platform string against the listed ones. With no arguments
                // the result is always default(LineBreakMode).
                return platforms.Contains(Device.RuntimePlatform) ? LineBreakMode.WordWrap : default(LineBreakMode);
            }

            private object FindByName(string name)
            {
                // Searches each value's own name scope in parentValues order. The first non-null
                // match wins, so a nearer scope shadows a farther one with the same name.
                foreach (var value in parentValues)
                {
                    if (value is BindableObject bindable && NameScope.GetNameScope(bindable) is INameScope scope)
                    {
                        var found = scope.FindByName(name);
                        if (found != null)
                        {
                            return found;
                        }
                    }
                }
                // Returning null here leaves the command bindings above without the named element
                // as their source.
                return null;
            }

            private object Resource(string key)
            {
                // Values in parentValues are checked in order, and only those that are
                // VisualElements with a Resources dictionary are consulted. The first dictionary
                // holding the key wins.
                foreach (var value in parentValues)
                {
                    if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var found))
                    {
                        return found;
                    }
                }
                // Falls back to the application-wide dictionary only when no element in
                // parentValues has the key.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                {
                    return appValue;
                }
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
