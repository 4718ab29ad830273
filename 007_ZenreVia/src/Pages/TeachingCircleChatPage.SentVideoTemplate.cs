/*
 * Builds, in code, the chat row for a sent video message: a three-column grid with the sender's
 * avatar in the right column, a fixed 150×150 thumbnail with a play icon laid over it in the
 * middle column, and a timestamp row beneath that spans all three columns. Every control binds to
 * the row's binding context, which must expose SendUserId, HeadUrl, ImageThumbnailPath and
 * CreateTimeString. Tapping the thumbnail runs a command taken from the element named "MainPage",
 * with the whole message item as its parameter. FindStaticResource supplies the converter and the
 * theme colors, checking page resources before application resources.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;

using ZenreVia.ViewModels;
using ZenreVia.CustomEffect;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleChatPage : ContentPage
    {
        #region Xaml
        // Xaml start
        View CreateImageMessageTemplate()
        {
            Grid grid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Auto }, new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = 40 }, },
                RowDefinitions = { new RowDefinition { Height = GridLength.Star }, new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto }, }
            };

            // sender avatar
            Image chat_toux = new Image
            {
                HeightRequest = 35.0,
                WidthRequest = 35.0,
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start
            };

            // Tapping the avatar sends the row's SendUserId to the shared
            // CommonViewModel.UserInfoCommand, so the command is the same for every row and only
            // the parameter changes.
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer
            {
                Command = CommonViewModel.UserInfoCommand
            };
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding { Path = "SendUserId" });

            chat_toux.GestureRecognizers.Add(tapGestureRecognizer);

            // Downloaded avatars are cached for 30 days (TimeSpan of 30 days, 0 hours, 0 minutes,
            // 0 seconds), so the same HeadUrl reappearing across many rows is not fetched again
            // within that time.
            UriImageSource uriImageSource = new UriImageSource()
            {
                CacheValidity = new TimeSpan(30, 0, 0, 0),
                CachingEnabled = true,
            };
            uriImageSource.SetBinding(UriImageSource.UriProperty, new Binding { Path = "HeadUrl" });

            chat_toux.Source = uriImageSource;

            grid.Children.Add(chat_toux);
            Grid.SetRow(chat_toux, 0);
            Grid.SetColumn(chat_toux, 2);

            Grid grid_content = new Grid
            {
                ColumnDefinitions = { new ColumnDefinition { Width = new GridLength(150, GridUnitType.Absolute) } },
                RowDefinitions = { new RowDefinition { Height = new GridLength(150, GridUnitType.Absolute) } },
                HorizontalOptions = LayoutOptions.End,
            };

            // source={x:Reference MainPage}
            // path=BindingContext.ViewMessageCommand
            TapGestureRecognizer tapGestureRecognizer2 = new TapGestureRecognizer();
            // The command comes from the BindingContext of the element found by the name
            // "MainPage" when this template is built, not from the row item, because a message
            // item does not carry the page's ViewMessageCommand.
            tapGestureRecognizer2.SetBinding(TapGestureRecognizer.CommandProperty, new Binding
            {
                Path = "BindingContext.ViewMessageCommand",
                Source = this.FindByName<object>("MainPage")
            });
            // The path "." passes the entire message object, so the command receives the item
            // itself rather than a single property.
            tapGestureRecognizer2.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

            grid_content.GestureRecognizers.Add(tapGestureRecognizer2);

            Image image = new Image
            {
                Aspect = Aspect.AspectFit
            };
            image.SetBinding(Image.SourceProperty, new Binding { Path = "ImageThumbnailPath" });

            // play icon over the thumbnail
            Image video = new Image
            {
                Margin = new Thickness(0, 0, 10, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Aspect = Aspect.AspectFit,
                WidthRequest = 30.0,
                HeightRequest = 30.0,
                BackgroundColor = Color.DarkSlateGray,
            };
            // Both the thumbnail and the play icon sit in the only cell of grid_content, so the
            // icon is drawn over the thumbnail and centered on it; the right margin of 10 moves it
            // slightly left of true center.
            Grid.SetRow(video, 0);
            Grid.SetColumn(video, 0);

            // Each platform resolves its own image name: "new_allPlay_44x44_" on iOS and
            // "media_play.png" on Android.
            video.Source = new OnPlatform<ImageSource>
            {
                Platforms =
                {
                    new On {Platform= new List<string> {"iOS"}, Value= "new_allPlay_44x44_"},
                    new On {Platform= new List<string> { "Android"}, Value= "media_play.png"}
                }
            };

            video.Effects.Add(new RoundEffect());

            grid_content.Children.Add(image);
            grid_content.Children.Add(video);
            grid.Children.Add(grid_content);
            Grid.SetRow(grid_content, 0);
            Grid.SetColumn(grid_content, 1);

            StackLayout stackLayout = new StackLayout();
            // The timestamp row's visibility follows CreateTimeString through
            // VisibleStringConverter, and the label below binds the same property as its text.
            stackLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding
            {
                Path = "CreateTimeString",
                Converter = (IValueConverter)FindStaticResource("VisibleStringConverter")
            });

            Label label = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                HorizontalOptions = LayoutOptions.Center
            };
            // The first color applies in the light theme and the second in the dark theme.
            label.SetOnAppTheme(Label.TextColorProperty, FindStaticResource("TextSecondaryColor"), FindStaticResource("DarkTextSecondaryColor"));
            label.SetBinding(Label.TextProperty, new Binding
            {
                Path = "CreateTimeString"
            });

            stackLayout.Children.Add(label);
            grid.Children.Add(stackLayout);
            Grid.SetRow(stackLayout, 1);
            Grid.SetColumn(stackLayout, 0);
            // Spanning all three columns centers the timestamp across the full row width rather
            // than within a single column.
            Grid.SetColumnSpan(stackLayout, 3);
            return grid;
        }

        object FindStaticResource(string key)
        {
            // Page resources are searched first, so a key defined on the page takes precedence
            // over the same key in Application.Current.Resources.
            if (Resources != null && Resources.TryGetValue(key, out object value))
            {
                return value;
            }
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }
            // Reached when neither dictionary contains the key, or when the application resources
            // are unavailable.
            return null;
        }
        // Xaml end
        #endregion
    }
}
