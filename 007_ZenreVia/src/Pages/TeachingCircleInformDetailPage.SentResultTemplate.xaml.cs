/*
 * Builds, in code, the visual tree for one entry of a sent-result list. The tree is a
 * three-column, two-row grid: a result label on the left, a themed, shadowed bubble holding the
 * title in the middle with the creation time beneath it, and a tappable avatar on the right. Every
 * shown value comes from bindings (Title, CreateTimeString, ResultText, HeadUrl, SendUserId)
 * against whatever binding context the returned grid receives. Colors are read from application
 * resources by key, with a light and a dark variant per element.
 */
using ZenreVia.CustomControls;
using ZenreVia.ViewModels;
using static ZenreVia.Models.CircleTeachModel;

using System;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(GroupIdString), "groupId")]
    [QueryProperty(nameof(TitleString), "title")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
        private sealed class InformItemTemplate
        {
            /// <summary>
            /// The result is cast straight to Color, so a key that is absent or not a Color makes
            /// template loading fail instead of falling back to a default.
            /// </summary>
            private static Color ResourceColor(string key)
            {
                return (Color)Application.Current.Resources[key];
            }

            /// <summary>
            /// Each call builds a new grid, so separate items never share controls.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // Column widths are Auto for the result text, star for the bubble and a fixed 40
                // units for the avatar. Row 0 takes the remaining height and row 1 sizes to the
                // time label.
                var grid = new Grid()
                {
                    RowSpacing = 0d,
                    ColumnSpacing = 0d,
                    ColumnDefinitions = { new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") }, new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*") }, new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("40") } },
                    RowDefinitions = { new RowDefinition() { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*") }, new RowDefinition() { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") } }
                };

                var avatar = new Image() { HeightRequest = 35d, WidthRequest = 35d, Aspect = Aspect.AspectFit, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Start };
                var avatarTap = new TapGestureRecognizer() { Command = CommonViewModel.UserInfoCommand };
                // A tap runs the shared UserInfoCommand with the bound SendUserId as its
                // parameter.
                avatarTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");
                avatar.GestureRecognizers.Add(avatarTap);
                // 25920000000000 ticks of 100 ns is 2,592,000 seconds, which is 30 days of cache
                // validity for downloaded avatars.
                var avatarSource = new UriImageSource() { CachingEnabled = true, CacheValidity = new TimeSpan(25920000000000L) };
                avatarSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");
                avatar.Source = avatarSource;
                // Column 2, row 0: the fixed 40-unit column holds the 35-unit avatar.
                grid.Children.Add(avatar, 2, 0);

                var bubbleStack = new StackLayout() { Spacing = 0d, Margin = new Thickness(3d), HorizontalOptions = LayoutOptions.End };
                var bubble = new PancakeView() { HorizontalOptions = LayoutOptions.Start, Margin = new Thickness(5d), Padding = new Thickness(10d) };
                // SetAppThemeColor switches between the two resource colors when the app theme
                // changes.
                bubble.SetAppThemeColor(VisualElement.BackgroundColorProperty, ResourceColor("FlyoutBackgroundColor"), ResourceColor("DarkFlyoutBackgroundColor"));
                bubble.CornerRadius = (CornerRadius)new CornerRadiusTypeConverter().ConvertFromInvariantString("10");
                var shadow = new DropShadow() { BlurRadius = 10f, Offset = (Point)new PointTypeConverter().ConvertFromInvariantString("2,2") };
                shadow.SetAppThemeColor(DropShadow.ColorProperty, ResourceColor("ShadowColor"), ResourceColor("DarkShadowColor"));
                bubble.Shadow = shadow;
                var titleLabel = new Label();
                titleLabel.SetAppThemeColor(Label.TextColorProperty, ResourceColor("TextPrimaryColor"), ResourceColor("DarkTextPrimaryColor"));
                titleLabel.FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("Small");
                titleLabel.SetBinding(Label.TextProperty, "Title");
                bubble.Content = new StackLayout() { Children = { titleLabel } };
                bubbleStack.Children.Add(bubble);
                // End alignment pushes the bubble toward the avatar column.
                grid.Children.Add(bubbleStack, 1, 0);

                var timeStack = new StackLayout();
                var timeLabel = new Label();
                timeLabel.SetAppThemeColor(Label.TextColorProperty, ResourceColor("TextSecondaryColor"), ResourceColor("DarkTextSecondaryColor"));
                timeLabel.FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("Micro");
                timeLabel.HorizontalOptions = LayoutOptions.Center;
                timeLabel.SetBinding(Label.TextProperty, "CreateTimeString");
                timeStack.Children.Add(timeLabel);
                // Placed in row 1 of the middle column, so the time sits under the bubble.
                grid.Children.Add(timeStack, 1, 1);

                var resultStack = new StackLayout() { VerticalOptions = LayoutOptions.Center, Margin = new Thickness(10d, 0d, 0d, 0d) };
                var resultLabel = new Label() { FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("13") };
                // The same key is given for both themes, so the notice color stays the same in
                // light and dark mode.
                resultLabel.SetAppThemeColor(Label.TextColorProperty, ResourceColor("TextNoticeColor"), ResourceColor("TextNoticeColor"));
                resultLabel.HorizontalOptions = LayoutOptions.Start;
                resultLabel.SetBinding(Label.TextProperty, "ResultText");
                resultStack.Children.Add(resultLabel);
                // Column 0 is Auto, so its width follows the result text plus its 10-unit left
                // margin.
                grid.Children.Add(resultStack, 0, 0);

                return grid;
            }
        }
    }
}
