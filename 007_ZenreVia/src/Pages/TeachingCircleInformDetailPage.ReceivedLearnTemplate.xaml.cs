/*
 * Builds, in code, the visual tree for one item in a list of received notices. It is a
 * three-column grid holding a tappable cached avatar, the sender name, a shadowed card with a
 * header image and the item title plus an icon glyph, and the creation time below. Every bound
 * path (HeadUrl, SendUserId, SendUserXm, Title, CreateTimeString) is read from the item set as
 * binding context. Colours and images come from paired light/dark resources through SetThemed,
 * which resolves both keys with FindResource before applying them. The card's tap command is
 * reached through FindReference, which looks for the element named MainPage in the enclosing name
 * scopes.
 */
using System;
using System.Collections.Generic;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
#pragma warning disable 1591
namespace ZenreVia.Pages {
    [global::Xamarin.Forms.QueryPropertyAttribute("GroupIdString", "groupId")]
    [global::Xamarin.Forms.QueryPropertyAttribute("TitleString", "title")]
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Pages\\TeachingCircleInformDetailPage.xaml")]
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformDetailPage : global::Xamarin.Forms.ContentPage {
        
        private sealed partial class InformItemTemplate {
            /// <summary>
            /// Returns the root Grid. Column 0 is a fixed 45 units wide to hold the 35-unit avatar,
            /// column 1 takes the remaining width, and column 2 sizes to its content. Row 0
            /// stretches for the avatar and the card, and row 2 holds the time.
            /// </summary>
            internal object LoadDataTemplate() {
                var grid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var avatarImage = new Image {
                    HeightRequest = 35,
                    WidthRequest = 35,
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start
                };
                // Tapping the avatar runs the shared UserInfoCommand with the item's SendUserId as
                // its parameter, so the command receives the sender id rather than the whole item.
                var avatarTap = new TapGestureRecognizer { Command = CommonViewModel.UserInfoCommand };
                avatarTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");
                avatarImage.GestureRecognizers.Add(avatarTap);
                // The downloaded avatar is cached for 30 days, so a changed image at the same
                // HeadUrl may keep showing the cached copy until the entry expires.
                var avatarSource = new UriImageSource { CachingEnabled = true, CacheValidity = TimeSpan.FromDays(30) };
                avatarSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");
                avatarImage.Source = avatarSource;
                grid.Children.Add(avatarImage, 0, 0);

                var contentStack = new StackLayout { Spacing = 0, Margin = new Thickness(10, 0, 0, 0) };

                var senderStack = new StackLayout();
                var senderLabel = new Label {
                    FontSize = 10,
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0)
                };
                SetThemed(senderLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
                senderLabel.SetBinding(Label.TextProperty, "SendUserXm");
                senderStack.Children.Add(senderLabel);
                contentStack.Children.Add(senderStack);

                var card = new Xamarin.Forms.PancakeView.PancakeView {
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(5),
                    Padding = new Thickness(10)
                };
                SetThemed(card, VisualElement.BackgroundColorProperty, "FlyoutBackgroundColor", "DarkFlyoutBackgroundColor");
                var shadow = new Xamarin.Forms.PancakeView.DropShadow { BlurRadius = 10f, Offset = new Point(2, 2) };
                SetThemed(shadow, Xamarin.Forms.PancakeView.DropShadow.ColorProperty, "ShadowColor", "DarkShadowColor");
                card.Shadow = shadow;

                var linkStack = new StackLayout();
                var learnTap = new TapGestureRecognizer();
                // The command lives on the page's view model, not on the item. The binding source
                // is therefore the element named MainPage, and the path goes through that
                // element's BindingContext.
                learnTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.LearnViewCommand", source: FindReference("MainPage")));
                // The "." path passes the whole item to LearnViewCommand as its parameter.
                learnTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                linkStack.GestureRecognizers.Add(learnTap);

                var headerImage = new Image { HeightRequest = 25, HorizontalOptions = LayoutOptions.Start };
                SetThemed(headerImage, Image.SourceProperty, "FlyoutHeaderImage", "DarkFlyoutHeaderImage");
                linkStack.Children.Add(headerImage);

                var titleLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
                SetThemed(titleLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
                var titleSpan = new Span();
                titleSpan.SetBinding(Span.TextProperty, "Title");
                // The glyph span uses the fontawesome font resource, and FindResource throws if
                // that key cannot be found.
                var arrowSpan = new Span {
                    Text = "\uF101",
                    FontFamily = (string)FindResource("fontawesome"),
                    FontSize = 21
                };
                SetThemed(arrowSpan, Span.TextColorProperty, "LinkTextColor", "DarkLinkTextColor");
                var formattedTitle = new FormattedString();
                formattedTitle.Spans.Add(titleSpan);
                formattedTitle.Spans.Add(new Span { Text = " " });
                formattedTitle.Spans.Add(arrowSpan);
                titleLabel.FormattedText = formattedTitle;
                linkStack.Children.Add(titleLabel);

                card.Content = linkStack;
                contentStack.Children.Add(card);
                grid.Children.Add(contentStack, 1, 0);

                var timeStack = new StackLayout {
                    Spacing = 0,
                    Padding = new Thickness(0),
                    Margin = new Thickness(0, 0, 100, 0)
                };
                var timeLabel = new Label {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    HorizontalOptions = LayoutOptions.End
                };
                SetThemed(timeLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");
                timeLabel.SetBinding(Label.TextProperty, "CreateTimeString");
                timeStack.Children.Add(timeLabel);
                // The time sits in row 2 and spans columns 1 and 2. With its 100-unit right
                // margin, the right-aligned text ends 100 units short of the grid's right edge.
                grid.Children.Add(timeStack, 1, 2);
                Grid.SetColumnSpan(timeStack, 2);

                return grid;
            }

            /// <summary>
            /// Both resources are looked up eagerly, so a missing light or dark key throws
            /// KeyNotFoundException here even if that theme is never shown.
            /// </summary>
            private void SetThemed(BindableObject target, BindableProperty property, string lightKey, string darkKey) {
                target.SetOnAppTheme(property, FindResource(lightKey), FindResource(darkKey));
            }

            /// <summary>
            /// Searches the resource dictionary of each VisualElement in parentValues in order and
            /// returns the first match, falling back to the application resources only after that.
            /// For example, a key defined on both a parent element and the application resolves to
            /// the parent's value. With no match anywhere it throws.
            /// </summary>
            private object FindResource(string key) {
                if (parentValues != null) {
                    foreach (var value in parentValues) {
                        if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var resource))
                            return resource;
                    }
                }
                // Application.Current is checked for null; when it is null, the lookup goes
                // straight to the exception.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appResource))
                    return appResource;
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }

            /// <summary>
            /// Looks up a named element in the name scope attached to each entry of parentValues
            /// and returns the first non-null hit. It returns null when parentValues is null or
            /// when no scope knows the name, so callers must handle null.
            /// </summary>
            private object FindReference(string name) {
                if (parentValues == null)
                    return null;
                foreach (var value in parentValues) {
                    if (value is BindableObject bindable && NameScope.GetNameScope(bindable) is INameScope scope) {
                        var found = scope.FindByName(name);
                        if (found != null)
                            return found;
                    }
                }
                return null;
            }
        }
    }
}
#pragma warning restore 1591
