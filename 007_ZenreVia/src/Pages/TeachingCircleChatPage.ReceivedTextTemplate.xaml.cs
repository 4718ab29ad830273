/*
 * Builds, in code, the view tree for one received text message in the teaching circle chat. The
 * grid puts a 40-unit avatar column beside a stack that holds an optional nickname and a
 * left-pointing bubble with the text, with a full-width time row beneath. Every displayed value
 * comes from a binding on the item's binding context. Colors and the converter come from
 * FindResource, which searches parentValues before the application's resources.
 */
using System;
using ZenreVia.Controls;
using ZenreVia.ViewModels;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleChatPage : ContentPage
    {
        private sealed partial class IncomingMessageTemplate
        {
            /// <summary>
            /// Returns a new grid on each call, so each item gets its own controls, and the
            /// bindings resolve against whatever binding context that item is given.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid
                {
                    ColumnSpacing = 0d,
                    RowSpacing = 0d,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(40d) },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    },
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Star },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    }
                };

                var headImage = new Image
                {
                    HeightRequest = 35d,
                    WidthRequest = 35d,
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start
                };
                // Row 0 is star-sized, so the avatar stays at the top of the same row that grows
                // with the message stack beside it.
                Grid.SetRow(headImage, 0);
                Grid.SetColumn(headImage, 0);

                var headTap = new TapGestureRecognizer();
                // Tapping the avatar runs the shared user info command, with the sender's id from
                // SendUserId as its parameter.
                headTap.Command = CommonViewModel.UserInfoCommand;
                headTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("SendUserId"));
                headImage.GestureRecognizers.Add(headTap);

                var headSource = new UriImageSource();
                headSource.SetBinding(UriImageSource.UriProperty, new Binding("HeadUrl"));
                // Downloaded avatars are cached for 30 days, so rows with the same HeadUrl reuse
                // the stored image within that period instead of fetching it again.
                headSource.CachingEnabled = true;
                headSource.CacheValidity = TimeSpan.FromDays(30);
                headImage.Source = headSource;
                grid.Children.Add(headImage);

                var messageLayout = new StackLayout
                {
                    Spacing = 0d,
                    Margin = new Thickness(0d)
                };
                Grid.SetRow(messageLayout, 0);
                Grid.SetColumn(messageLayout, 1);

                var niceNameLayout = new StackLayout();
                // The nickname block shows only when IsVisibleNiceName is true; when it is hidden
                // it takes no space and the bubble moves to the top of the column.
                niceNameLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisibleNiceName"));

                var niceNameLabel = new Label
                {
                    FontSize = 10d,
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0d)
                };
                niceNameLabel.SetBinding(Label.TextProperty, new Binding("NiceName"));
                niceNameLayout.Children.Add(niceNameLabel);
                messageLayout.Children.Add(niceNameLayout);

                var bubble = new BubbleView
                {
                    HorizontalOptions = LayoutOptions.Start
                };
                bubble.SetValue(BubbleView.BubbleTypeProperty, BubbleType.Left);

                var bubbleContent = new StackLayout
                {
                    Margin = new Thickness(15d, 5d, 10d, 10d)
                };

                var textLabel = new Label();
                // The text color follows the app's light or dark theme, taking the first resource
                // color for light and the second for dark.
                textLabel.SetAppThemeColor(Label.TextColorProperty,
                    (Color)FindResource("TextPrimaryColor"),
                    (Color)FindResource("DarkTextPrimaryColor"));
                textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
                bubbleContent.Children.Add(textLabel);

                bubble.Content = bubbleContent;
                messageLayout.Children.Add(bubble);
                grid.Children.Add(messageLayout);

                var timeLayout = new StackLayout();
                Grid.SetRow(timeLayout, 1);
                Grid.SetColumn(timeLayout, 0);
                // Spanning all three columns centers the time label under the whole row, avatar
                // column included, rather than under the bubble alone.
                Grid.SetColumnSpan(timeLayout, 3);
                // Visibility is derived from the CreateTimeString value itself through
                // VisibleStringConverter, so each message decides from that string whether its
                // time row appears.
                timeLayout.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("CreateTimeString", converter: (IValueConverter)FindResource("VisibleStringConverter")));

                var timeLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    HorizontalOptions = LayoutOptions.Center
                };
                timeLabel.SetAppThemeColor(Label.TextColorProperty,
                    (Color)FindResource("TextSecondaryColor"),
                    (Color)FindResource("DarkTextSecondaryColor"));
                timeLabel.SetBinding(Label.TextProperty, new Binding("CreateTimeString"));
                timeLayout.Children.Add(timeLabel);
                grid.Children.Add(timeLayout);

                return grid;
            }

            /// <summary>
            /// Entries in parentValues are checked in order, and the first VisualElement whose
            /// resources hold the key wins over later entries and over the application resources;
            /// when no source has the key, the result is null.
            /// </summary>
            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                            return value;
                    }
                }

                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
                    return applicationValue;

                return null;
            }
        }
    }
}
