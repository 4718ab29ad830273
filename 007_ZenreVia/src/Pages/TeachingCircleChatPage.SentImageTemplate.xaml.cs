/*
 * Builds, in code, the view for one sent image message: a grid with the sender's avatar in a fixed
 * 40-unit right column, the image thumbnail beside it and a time row underneath. Bindings without
 * an explicit source resolve against each item's binding context, so the item is expected to
 * expose SendUserId, HeadUrl, ImageThumbnailPath and CreateTimeString. Tapping the avatar passes
 * the sender id to a shared command, while tapping the thumbnail passes the whole item to the
 * page's view model.
 */
using System;
using ZenreVia.Controls;
using ZenreVia.CustomEffect;
using ZenreVia.ViewModels;

using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleChatPage : ContentPage
    {
        private object LoadDataTemplate()
        {
            // Column 2 is fixed at 40 so the 35-unit avatar fits on the right. Row 0 stretches for
            // the thumbnail, and the other rows size to their content.
            var view = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                ColumnDefinitions = new ColumnDefinitionCollection { new ColumnDefinition { Width = GridLength.Auto }, new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = 40 } },
                RowDefinitions = new RowDefinitionCollection { new RowDefinition { Height = GridLength.Star }, new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto } }
            };

            // The command is assigned directly rather than bound, so only its parameter changes
            // with the item.
            var userInfoTap = new TapGestureRecognizer()
            {
                Command = CommonViewModel.UserInfoCommand
            };
            userInfoTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("SendUserId"));

            // TimeSpan(30, 0, 0, 0) is days, hours, minutes and seconds, so avatars stay cached
            // for 30 days.
            var headSource = new UriImageSource { CachingEnabled = true, CacheValidity = new TimeSpan(30, 0, 0, 0) };
            headSource.SetBinding(UriImageSource.UriProperty, new Binding("HeadUrl"));

            view.Children.Add(new Image
            {                
                GestureRecognizers = { userInfoTap },
                Source = headSource,
                HeightRequest = 35,WidthRequest = 35,
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start
            }, 2, 0);

            var viewMessageTap = new TapGestureRecognizer();
            // With MainPage as the source, the path reads the command from the page's view model
            // instead of the message item. The "." parameter then hands that command the message
            // item itself.
            viewMessageTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewMessageCommand", source: MainPage));
            viewMessageTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

            var thumbnail = new Image
            {
                GestureRecognizers = { viewMessageTap },
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                Aspect = Aspect.AspectFit,
                WidthRequest = 150,
                HeightRequest = 150
            };
            thumbnail.SetBinding(Image.SourceProperty, new Binding("ImageThumbnailPath"));
            // AspectFit keeps the image ratio inside 150x150, and End alignment pushes the
            // thumbnail against the avatar column.
            view.Children.Add(thumbnail, 1, 0);

            var timeLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                HorizontalOptions = LayoutOptions.Center
            };
            timeLabel.SetAppThemeColor(Label.TextColorProperty, (Color)Application.Current.Resources["TextSecondaryColor"], (Color)Application.Current.Resources["DarkTextSecondaryColor"]);
            timeLabel.SetBinding(Label.TextProperty, new Binding("CreateTimeString"));

            var timeLayout = new StackLayout
            {
                Children = { timeLabel }
            };
            // Visibility is derived from CreateTimeString through the VisibleStringConverter
            // resource, so the whole time row follows that string.
            timeLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("CreateTimeString", converter: (IValueConverter)Application.Current.Resources["VisibleStringConverter"]));
            // Left 0, right 3, top 1 and bottom 2 span all three columns in row 1 only.
            view.Children.Add(timeLayout, 0, 3, 1, 2);
            return view;
        }
    }
}
