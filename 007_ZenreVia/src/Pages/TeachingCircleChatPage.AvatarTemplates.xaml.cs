/*
 * Builds the chat avatar templates, each a three-column grid whose 40-unit edge column holds a
 * tappable 35x35 head image: on the left for received messages and on the right for sent ones. The
 * image and its tap command read HeadUrl and SendUserId from the bound message item.
 */
using System;
using System.Linq;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Admin;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(ChatToString), "chatTo")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatPage : ContentPage
    {
        // Avatar on the left for messages received from others.
        private static DataTemplate ReceivedAvatarTemplate =>
            new DataTemplate(() => CreateAvatarView(new GridLength(40), GridLength.Auto, 0));

        // Avatar on the right for messages sent by the current user.
        private static DataTemplate SentAvatarTemplate =>
            new DataTemplate(() => CreateAvatarView(GridLength.Auto, new GridLength(40), 2));

        /// <summary>
        /// firstColumn and lastColumn size the outer columns, and avatarColumn picks which one
        /// holds the image. Passing 40 for the avatar's column and Auto for the other lets the
        /// empty side collapse while the star column takes the remaining width.
        /// </summary>
        private static View CreateAvatarView(GridLength firstColumn, GridLength lastColumn, int avatarColumn)
        {
            var tapGesture = new TapGestureRecognizer
            {
                Command = CommonViewModel.UserInfoCommand
            };
            // The binding resolves against each item's binding context, so tapping passes that
            // message's SendUserId to the shared UserInfoCommand.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");

            var headSource = new UriImageSource
            {
                CachingEnabled = true,
                CacheValidity = TimeSpan.FromDays(30)
            };
            // Fetched images are cached and counted as valid for 30 days before the URI is
            // requested again.
            headSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");

            var avatar = new Image
            {
                HeightRequest = 35,
                WidthRequest = 35,
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                Source = headSource
            };
            avatar.GestureRecognizers.Add(tapGesture);
            Grid.SetRow(avatar, 0);
            // The avatar goes in column 0 for received messages and column 2 for sent ones,
            // matching the 40-wide column the caller set.
            Grid.SetColumn(avatar, avatarColumn);

            var grid = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = firstColumn },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = lastColumn }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            grid.Children.Add(avatar);
            return grid;
        }
    }
}
