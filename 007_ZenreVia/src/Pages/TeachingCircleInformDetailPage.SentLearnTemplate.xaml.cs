/*
 * Builds in code the view for one item: a three-column grid with an avatar in the fixed right
 * column and, in the star column, a lesson card, an answer button and a creation-time label
 * stacked in three rows. Item fields SendUserId, HeadUrl, Title and CreateTimeString are bound by
 * path. Taps on the card and button go to commands on the element named MainPage. Colours and
 * images come from FindResource, which reads parentValues in order before the application
 * resources. FindReference walks the same parentValues to find MainPage.
 */
namespace ZenreVia.Pages {
    using System;
    using ZenreVia.ViewModels;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.PancakeView;
    
    
    public partial class TeachingCircleInformDetailPage : Xamarin.Forms.ContentPage {
        
        private sealed partial class aip {
            
            internal object LoadDataTemplate() {
                var grid = new Grid
                {
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                };
                // Row 0 takes the leftover height, and rows 1 and 2 size to the button and time
                // label. The 40-unit column holds the avatar, so a 300-unit row leaves 260 units
                // for the Auto and star columns.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                
                // Sender avatar, opens the sender's profile.
                var avatar = new Image
                {
                    HeightRequest = 35,
                    WidthRequest = 35,
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start,
                };
                Grid.SetRow(avatar, 0);
                Grid.SetColumn(avatar, 2);
                // The tap uses the shared UserInfoCommand, and its parameter is bound to the
                // item's SendUserId. Each avatar therefore opens the profile of the user who sent
                // that item.
                var avatarTap = new TapGestureRecognizer { Command = CommonViewModel.UserInfoCommand };
                avatarTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");
                avatar.GestureRecognizers.Add(avatarTap);
                // Caching lets the image be reused for 30 days rather than fetched again each time
                // the view is built.
                var avatarSource = new UriImageSource
                {
                    CachingEnabled = true,
                    CacheValidity = TimeSpan.FromDays(30),
                };
                avatarSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");
                avatar.Source = avatarSource;
                grid.Children.Add(avatar);
                
                // Lesson card.
                var cardHost = new StackLayout
                {
                    Spacing = 0,
                    Margin = new Thickness(10, 0, 0, 0),
                    HorizontalOptions = LayoutOptions.End,
                };
                Grid.SetRow(cardHost, 0);
                Grid.SetColumn(cardHost, 1);
                
                var card = new PancakeView
                {
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(5),
                    Padding = new Thickness(10),
                };
                // SetOnAppTheme stores both looked-up values and switches between them when the
                // app theme changes. The resources are only looked up once, when the template is
                // built.
                card.SetOnAppTheme<object>(VisualElement.BackgroundColorProperty, FindResource("FlyoutBackgroundColor"), FindResource("DarkFlyoutBackgroundColor"));
                var shadow = new DropShadow
                {
                    BlurRadius = 10f,
                    Offset = new Point(2, 2),
                };
                shadow.SetOnAppTheme<object>(DropShadow.ColorProperty, FindResource("ShadowColor"), FindResource("DarkShadowColor"));
                card.Shadow = shadow;
                
                var cardContent = new StackLayout();
                var cardTap = new TapGestureRecognizer();
                // The item's BindingContext is the item itself, so the page-level LearnViewCommand
                // is reached through the named MainPage element. The parameter "." passes the
                // whole item to the command.
                cardTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.LearnViewCommand", source: FindReference("MainPage")));
                cardTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                cardContent.GestureRecognizers.Add(cardTap);
                
                var headerImage = new Image
                {
                    HeightRequest = 20,
                    HorizontalOptions = LayoutOptions.End,
                };
                headerImage.SetOnAppTheme<object>(Image.SourceProperty, FindResource("FlyoutHeaderImage"), FindResource("DarkFlyoutHeaderImage"));
                cardContent.Children.Add(headerImage);
                
                var titleLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
                titleLabel.SetOnAppTheme<object>(Label.TextColorProperty, FindResource("TextPrimaryColor"), FindResource("DarkTextPrimaryColor"));
                // The title, a space and a glyph drawn in the fontawesome font share one wrapped
                // label. The glyph follows the last word of the title.
                var titleText = new FormattedString();
                var titleSpan = new Span();
                titleSpan.SetBinding(Span.TextProperty, "Title");
                titleText.Spans.Add(titleSpan);
                titleText.Spans.Add(new Span { Text = " " });
                var arrowSpan = new Span
                {
                    Text = "\uF101",
                    FontFamily = (string)FindResource("fontawesome"),
                    FontSize = 21,
                };
                arrowSpan.SetOnAppTheme<object>(Span.TextColorProperty, FindResource("LinkTextColor"), FindResource("DarkLinkTextColor"));
                titleText.Spans.Add(arrowSpan);
                titleLabel.FormattedText = titleText;
                cardContent.Children.Add(titleLabel);
                
                card.Content = cardContent;
                cardHost.Children.Add(card);
                grid.Children.Add(cardHost);
                
                // Answer results button.
                var answerHost = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                };
                Grid.SetRow(answerHost, 1);
                Grid.SetColumn(answerHost, 1);
                var answerButton = new Button
                {
                    Text = "解答情况",
                    Padding = new Thickness(5, 0, 5, 0),
                };
                // The command is reached through MainPage in the same way as the card tap, and the
                // parameter is again the whole item. This lets the page command know which
                // lesson's answers to show.
                answerButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.LearnAnsCommand", source: FindReference("MainPage")));
                answerButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
                answerHost.Children.Add(answerButton);
                grid.Children.Add(answerHost);
                
                // Creation time.
                var timeHost = new StackLayout();
                Grid.SetRow(timeHost, 2);
                Grid.SetColumn(timeHost, 1);
                var timeLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    HorizontalOptions = LayoutOptions.Center,
                };
                timeLabel.SetOnAppTheme<object>(Label.TextColorProperty, FindResource("TextSecondaryColor"), FindResource("DarkTextSecondaryColor"));
                timeLabel.SetBinding(Label.TextProperty, "CreateTimeString");
                timeHost.Children.Add(timeLabel);
                grid.Children.Add(timeHost);
                
                return grid;
            }
            
            /// <summary>
            /// Each VisualElement in parentValues is checked in order, and the first resource
            /// dictionary holding the key wins. Application resources are only used after all of
            /// those miss, and the result is null when nothing has the key.
            /// </summary>
            private object FindResource(string key) {
                foreach (var value in parentValues)
                {
                    if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var resource))
                        return resource;
                }
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out var appResource))
                    return appResource;
                return null;
            }
            
            /// <summary>
            /// Returns the first element named name from the first name scope in parentValues that
            /// contains it. Values without a name scope are skipped, and the result is null when no
            /// scope holds the name.
            /// </summary>
            private object FindReference(string name) {
                foreach (var value in parentValues)
                {
                    if (value is BindableObject bindable && NameScope.GetNameScope(bindable) is INameScope scope)
                    {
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
