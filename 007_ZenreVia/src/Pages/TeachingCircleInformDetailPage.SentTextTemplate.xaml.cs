/*
 * Builds, in code, the view for one sent-message row: a grid with the sender's avatar in the right
 * column, a shadowed bubble holding the title beside it, and a small time label two rows below.
 * Each text and image is bound by property name, so the row shows whatever object becomes its
 * binding context. Colors come from application resources, with one value for the light theme and
 * one for the dark theme. Each call to LoadDataTemplate builds a new grid.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
        private sealed partial class ain
        {
            internal object LoadDataTemplate()
            {
                // The columns are auto, star and a fixed 40 units, so the 35-unit avatar fits in
                // the last one. Row 1 holds no child, so as an auto row it collapses and leaves
                // the time label directly under the bubble.
                Grid itemGrid = new Grid();
                itemGrid.ColumnSpacing = 0;
                itemGrid.RowSpacing = 0;
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
                itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                Image headImage = new Image();
                Grid.SetRow(headImage, 0);
                Grid.SetColumn(headImage, 2);
                headImage.HeightRequest = 35;
                headImage.WidthRequest = 35;
                headImage.Aspect = Aspect.AspectFit;
                headImage.HorizontalOptions = LayoutOptions.Center;
                headImage.VerticalOptions = LayoutOptions.Start;
                // Tapping the avatar runs the user-info command with the row's SendUserId as its
                // parameter.
                TapGestureRecognizer headTap = new TapGestureRecognizer();
                headTap.Command = CommonViewModel.UserInfoCommand;
                headTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");
                headImage.GestureRecognizers.Add(headTap);
                UriImageSource headSource = new UriImageSource();
                headSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");
                // Cached images are kept for 30 days, so a sender who repeats down the list is not
                // downloaded again within that window.
                headSource.CachingEnabled = true;
                headSource.CacheValidity = TimeSpan.FromDays(30);
                headImage.Source = headSource;
                itemGrid.Children.Add(headImage);

                StackLayout titleStack = new StackLayout();
                titleStack.Spacing = 0;
                titleStack.Margin = new Thickness(10, 0, 0, 0);
                Grid.SetRow(titleStack, 0);
                Grid.SetColumn(titleStack, 1);
                // End alignment pushes the stack against the avatar column, and the bubble's Start
                // alignment keeps it at its content width inside that stack.
                titleStack.HorizontalOptions = LayoutOptions.End;

                PancakeView titleBubble = new PancakeView();
                titleBubble.HorizontalOptions = LayoutOptions.Start;
                titleBubble.Margin = new Thickness(5);
                titleBubble.Padding = new Thickness(10);
                // The first color applies in the light theme and the second in the dark theme.
                titleBubble.SetAppThemeColor(VisualElement.BackgroundColorProperty,
                    GetResourceColor("FlyoutBackgroundColor"), GetResourceColor("DarkFlyoutBackgroundColor"));

                DropShadow titleShadow = new DropShadow();
                titleShadow.BlurRadius = 10;
                titleShadow.Offset = new Point(2, 2);
                titleShadow.SetAppThemeColor(DropShadow.ColorProperty,
                    GetResourceColor("ShadowColor"), GetResourceColor("DarkShadowColor"));
                titleBubble.Shadow = titleShadow;

                StackLayout titleContent = new StackLayout();
                Label titleLabel = new Label();
                titleLabel.SetAppThemeColor(Label.TextColorProperty,
                    GetResourceColor("TextPrimaryColor"), GetResourceColor("DarkTextPrimaryColor"));
                titleLabel.SetBinding(Label.TextProperty, "Title");
                titleContent.Children.Add(titleLabel);
                titleBubble.Content = titleContent;
                titleStack.Children.Add(titleBubble);
                itemGrid.Children.Add(titleStack);

                StackLayout timeStack = new StackLayout();
                Grid.SetRow(timeStack, 2);
                Grid.SetColumn(timeStack, 1);
                Label timeLabel = new Label();
                timeLabel.SetAppThemeColor(Label.TextColorProperty,
                    GetResourceColor("TextSecondaryColor"), GetResourceColor("DarkTextSecondaryColor"));
                // Micro keeps the timestamp smaller than the title text.
                timeLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
                timeLabel.HorizontalOptions = LayoutOptions.Center;
                timeLabel.SetBinding(Label.TextProperty, "CreateTimeString");
                timeStack.Children.Add(timeLabel);
                itemGrid.Children.Add(timeStack);

                return itemGrid;
            }

            /// <summary>
            /// The key must exist in the application's resources and hold a Color. A missing key or
            /// a value of another type throws instead of falling back to a default color.
            /// </summary>
            private static Color GetResourceColor(string key)
            {
                return (Color)Application.Current.Resources[key];
            }
        }
    }
}
