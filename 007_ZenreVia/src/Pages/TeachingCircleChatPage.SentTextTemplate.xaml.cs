/*
 * Builds the chat page's cell template for messages the current user sent. Each cell is a grid
 * with a cached, tappable avatar on the right, the bound message text in a bubble beside it, and a
 * time line underneath whose visibility comes from a converter resource. Colors and the converter
 * are looked up through FindTemplateResource, which checks the page's resources before the
 * application's.
 */
using System;
using ZenreVia.Controls;
using ZenreVia.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(ChatToString), "chatTo")]
    public partial class TeachingCircleChatPage : ContentPage
    {
        /// <summary>
        /// Template for a message sent by the current user: avatar on the right,
        /// text in a right-hand bubble and an optional time line below.
        /// </summary>
        private DataTemplate CreateSentMessageTemplate()
        {
            // The factory runs once for each created cell, so every control and resource lookup
            // below repeats per message, and bindings resolve against that message's item.
            return new DataTemplate(() =>
            {
                // Column 0 is auto-sized and empty in the first row, so the bubble in the star
                // column takes the width left beside the fixed 40-unit avatar column.
                var grid = new Grid
                {
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = new GridLength(40) }
                    },
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Star },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    }
                };

                var avatarTap = new TapGestureRecognizer { Command = CommonViewModel.UserInfoCommand };
                // A tap passes the message's SendUserId to the shared user-info command.
                avatarTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");

                // Caching lets cells showing the same avatar reuse a downloaded image for up to 30
                // days instead of fetching it again.
                var avatarSource = new UriImageSource
                {
                    CachingEnabled = true,
                    CacheValidity = TimeSpan.FromDays(30)
                };
                avatarSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");

                var avatar = new Image
                {
                    HeightRequest = 35,
                    WidthRequest = 35,
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start,
                    Source = avatarSource
                };
                avatar.GestureRecognizers.Add(avatarTap);
                // Places the avatar in column 2, row 0, where the 35-unit image is centered in the
                // 40-unit column.
                grid.Children.Add(avatar, 2, 0);

                var messageLabel = new Label { TextColor = Color.Black };
                messageLabel.SetBinding(Label.TextProperty, "Text");

                var bubble = new BubbleView
                {
                    HorizontalOptions = LayoutOptions.End,
                    Content = new StackLayout
                    {
                        Margin = new Thickness(10, 5, 20, 5),
                        Children = { messageLabel }
                    }
                };
                // End alignment pushes the bubble toward the avatar column on the right.
                bubble.SetValue(BubbleView.BubbleTypeProperty, BubbleType.Right);
                grid.Children.Add(bubble, 1, 0);

                var timeLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    HorizontalOptions = LayoutOptions.Center
                };
                // Sets the light-theme and dark-theme colors, and both keys must resolve to Color
                // values or the casts throw.
                timeLabel.SetAppThemeColor(Label.TextColorProperty,
                    (Color)FindTemplateResource("TextSecondaryColor"),
                    (Color)FindTemplateResource("DarkTextSecondaryColor"));
                timeLabel.SetBinding(Label.TextProperty, "CreateTimeString");

                var timePanel = new StackLayout { Children = { timeLabel } };
                timePanel.SetBinding(VisualElement.IsVisibleProperty, "CreateTimeString",
                    converter: (IValueConverter)FindTemplateResource("VisibleStringConverter"));
                // Spans columns 0 through 2 (right edge 3) in row 1 only, so the time is centered
                // under the whole message.
                grid.Children.Add(timePanel, 0, 3, 1, 2);

                return grid;
            });
        }

        private object FindTemplateResource(string key)
        {
            // Page-level entries take priority over application entries with the same key, and the
            // null check covers a page without a dictionary.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            // Falls back to the application-wide dictionary when the page does not define the key.
            return Application.Current.Resources[key];
        }
    }
}
