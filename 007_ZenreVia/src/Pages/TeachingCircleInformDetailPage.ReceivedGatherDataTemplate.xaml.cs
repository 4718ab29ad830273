/*
 * Builds in code the view for one received gather-data item: a grid holding the sender's avatar,
 * the sender's name, a themed bubble with the item title and an edit icon, and the creation time.
 * Every binding path (SendUserId, HeadUrl, SendUserXm, Title, CreateTimeString) resolves against
 * the item set as the view's BindingContext. Colours and the icon font come through
 * GetThemeResource, and each colour pairs a light and a dark value. Tapping the avatar and tapping
 * the bubble run different commands, and both pass item data as the parameter.
 */
using Rg.Plugins.Popup.Services;
using System;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Essentials;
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
        public TeachingCircleInformDetailPage()
        {
            
            // InitializeComponent loads the XAML and registers its named elements, so the
            // FindByName lookup in CreateInformItemView can only find "MainPage" after this call.
            InitializeComponent();

            
            
       
        }

        /// <summary>
        /// Looks in the page's own resources first, so a page-level entry overrides the application
        /// one. Otherwise it uses the application dictionary's indexer, which throws when the key
        /// is absent there too.
        /// </summary>
        private object GetThemeResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Returns a new, unattached grid each time it is called, so every item gets its own
        /// controls and gesture recognizers.
        /// </summary>
        private View CreateInformItemView()
        {
            var grid = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            // Column 0 is a fixed 45 units wide, which holds the 35-unit avatar. Column 1 takes
            // the remaining width for the message. Column 2 sizes to its content.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Sender avatar
            var headTap = new TapGestureRecognizer { Command = CommonViewModel.UserInfoCommand };
            // The tap command is the shared static UserInfoCommand, and the item's SendUserId is
            // its parameter.
            headTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");
            var headSource = new UriImageSource
            {
                CachingEnabled = true,
                CacheValidity = TimeSpan.FromDays(30)
            };
            // The downloaded avatar is cached for 30 days, so repeated senders do not refetch the
            // image.
            headSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");
            var headImage = new Image
            {
                HeightRequest = 35,
                WidthRequest = 35,
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                Source = headSource
            };
            headImage.GestureRecognizers.Add(headTap);
            grid.Children.Add(headImage, 0, 0);

            // Sender name and message bubble
            var contentStack = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(10, 0, 0, 0)
            };
            var senderLabel = new Label
            {
                FontSize = 10,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(0)
            };
            // SetOnAppTheme switches the text colour between the light and dark resources when the
            // system theme changes.
            senderLabel.SetOnAppTheme(Label.TextColorProperty, GetThemeResource("TextPrimaryColor"), GetThemeResource("DarkTextPrimaryColor"));
            senderLabel.SetBinding(Label.TextProperty, "SendUserXm");
            var senderStack = new StackLayout();
            senderStack.Children.Add(senderLabel);
            contentStack.Children.Add(senderStack);

            var messageLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
            messageLabel.SetOnAppTheme(Label.TextColorProperty, GetThemeResource("TextPrimaryColor"), GetThemeResource("DarkTextPrimaryColor"));
            var editTap = new TapGestureRecognizer();
            // The command does not come from the item. It comes from the BindingContext of the
            // element named "MainPage" in this page's name scope, so the bubble tap reaches the
            // page's view model.
            editTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.GatherDataEditCommand", source: this.FindByName<object>("MainPage")));
            // The "." path passes the whole item as the parameter, so the edit command knows which
            // entry was tapped.
            editTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            messageLabel.GestureRecognizers.Add(editTap);

            var titleSpan = new Span();
            titleSpan.SetBinding(Span.TextProperty, "Title");
            var editIconSpan = new Span
            {
                Text = "\uF101",
                FontFamily = (string)GetThemeResource("fontawesome"),
                FontSize = 13
            };
            editIconSpan.SetOnAppTheme(Span.TextColorProperty, GetThemeResource("LinkTextColor"), GetThemeResource("DarkLinkTextColor"));
            var formattedText = new FormattedString();
            formattedText.Spans.Add(titleSpan);
            // A literal space keeps the bound title from touching the icon glyph.
            formattedText.Spans.Add(new Span { Text = " " });
            formattedText.Spans.Add(editIconSpan);
            messageLabel.FormattedText = formattedText;

            var bubble = new PancakeView
            {
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(5),
                Padding = new Thickness(10)
            };
            bubble.SetOnAppTheme(VisualElement.BackgroundColorProperty, GetThemeResource("FlyoutBackgroundColor"), GetThemeResource("DarkFlyoutBackgroundColor"));
            // The shadow is offset 2 units right and 2 units down with a 10-unit blur, and its
            // colour follows the theme.
            var shadow = new DropShadow
            {
                BlurRadius = 10f,
                Offset = new Point(2, 2)
            };
            shadow.SetOnAppTheme(DropShadow.ColorProperty, GetThemeResource("ShadowColor"), GetThemeResource("DarkShadowColor"));
            bubble.Shadow = shadow;
            bubble.Content = messageLabel;
            contentStack.Children.Add(bubble);
            grid.Children.Add(contentStack, 1, 0);

            // Creation time
            var timeStack = new StackLayout
            {
                Spacing = 0,
                Padding = new Thickness(0),
                Margin = new Thickness(0, 0, 100, 0)
            };
            var timeLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                HorizontalOptions = LayoutOptions.End
            };
            timeLabel.SetOnAppTheme(Label.TextColorProperty, GetThemeResource("TextSecondaryColor"), GetThemeResource("DarkTextSecondaryColor"));
            timeLabel.SetBinding(Label.TextProperty, "CreateTimeString");
            timeStack.Children.Add(timeLabel);
            // The time sits in row 2 and spans columns 1 and 2. Its 100-unit right margin,
            // combined with end alignment, places it short of the grid's right edge.
            Grid.SetColumnSpan(timeStack, 2);
            grid.Children.Add(timeStack, 1, 2);

            return grid;
        }
    }
}
