/*
 * Builds the view for one received text message and returns it from LoadDataTemplate: a tappable
 * avatar on the left, the sender name above a shadowed bubble holding the title, and a time stamp
 * on a lower row. All shown values come from bindings on property paths, so the grid stays empty
 * until a binding context with those properties is set. Colours go through SetThemeColor, which
 * reads a light and a dark colour from application resources so each element follows the app
 * theme.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
        private sealed partial class aim
        {
            /// <summary>
            /// Each call builds a new element tree, so each item gets its own gesture, image source
            /// and shadow, and no state is shared between items.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // The command is read once, when this template is built, so later changes to
                // CommonViewModel.UserInfoCommand do not reach gestures already created.
                var tapGesture = new TapGestureRecognizer
                {
                    Command = CommonViewModel.UserInfoCommand
                };
                // Tapping the avatar passes the item's SendUserId to the command as its parameter.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");

                // TimeSpan(30, 0, 0, 0) is 30 days, 0 hours, 0 minutes and 0 seconds, so a
                // downloaded avatar is reused for that long before it is fetched again.
                var headImageSource = new UriImageSource
                {
                    CachingEnabled = true,
                    CacheValidity = new global::System.TimeSpan(30, 0, 0, 0)
                };
                headImageSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");

                // At 35 units wide inside the 45-unit first column, centring leaves 5 units on
                // each side, and Start keeps the avatar at the top of a tall row.
                var headImage = new Image
                {
                    HeightRequest = 35d,
                    WidthRequest = 35d,
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start,
                    GestureRecognizers =
                    {
                        tapGesture
                    },
                    Source = headImageSource
                };

                var senderLabel = new Label
                {
                    FontSize = 10d,
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0d)
                };
                SetThemeColor(senderLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
                senderLabel.SetBinding(Label.TextProperty, "SendUserXm");

                var titleLabel = new Label();
                SetThemeColor(titleLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
                titleLabel.SetBinding(Label.TextProperty, "Title");

                var bubbleShadow = new DropShadow
                {
                    BlurRadius = 10f,
                    Offset = new Point(2d, 2d)
                };
                SetThemeColor(bubbleShadow, DropShadow.ColorProperty, "ShadowColor", "DarkShadowColor");

                // With Start alignment the bubble only takes the width its title needs rather than
                // filling the column.
                var bubble = new PancakeView
                {
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(5d),
                    Padding = new Thickness(10d),
                    Shadow = bubbleShadow,
                    Content = new StackLayout
                    {
                        Children =
                        {
                            titleLabel
                        }
                    }
                };
                SetThemeColor(bubble, VisualElement.BackgroundColorProperty, "FlyoutBackgroundColor", "DarkFlyoutBackgroundColor");

                var timeLabel = new Label
                {
                    FontSize = global::Xamarin.Forms.Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    HorizontalOptions = LayoutOptions.End
                };
                SetThemeColor(timeLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");
                timeLabel.SetBinding(Label.TextProperty, "CreateTimeString");

                // Columns are 45 fixed, star and auto; rows are star, auto and auto. The avatar
                // sits at column 0, row 0 and the name-and-bubble stack at column 1, row 0. The
                // time stack spans columns 1 to 2 on row 2, and row 1 holds nothing.
                var grid = new Grid
                {
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                    ColumnDefinitions =
                      {
                        new ColumnDefinition { Width = new GridLength(45) },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                      },
                    RowDefinitions =
                      {
                        new RowDefinition { Height = GridLength.Star },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                      },
                    Children =
                      {
                        { headImage, 0, 0 },
                        {
                          new StackLayout
                          {
                            Spacing = 0,
                            Margin = new Thickness(10d, 0d, 0d, 0d),
                            Children =
                            {
                              new StackLayout
                              {
                                Children =
                                {
                                  senderLabel
                                }
                              },
                              bubble
                            }
                          },
                          1, 0
                        },
                        {
                          new StackLayout
                          {
                            Spacing = 0,
                            Padding = new Thickness(0d),
                            Margin = new Thickness(0d, 0d, 100d, 0d),
                            Children =
                            {
                              timeLabel
                            }
                          },
                          1, 3, 2, 3
                        }
                      }
                };
                return grid;
            }

            /// <summary>
            /// Gives the property a light-theme and a dark-theme value looked up by key in
            /// Application.Current.Resources, so it must run after the application object exists.
            /// </summary>
            private static void SetThemeColor(BindableObject target, BindableProperty property, string lightKey, string darkKey)
            {
                var resources = Application.Current.Resources;
                // Both keys must resolve to Color values; a missing key or a value of another type
                // makes this call throw.
                target.SetOnAppTheme(property, (Color)resources[lightKey], (Color)resources[darkKey]);
            }
        }
    }
}
