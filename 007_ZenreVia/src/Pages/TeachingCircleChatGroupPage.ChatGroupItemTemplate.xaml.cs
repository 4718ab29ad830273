/*
 * Builds the row template for the page's list of chat groups in code, so each item shows an
 * avatar, the group name, the member count and the owner name, with a swipe action on the right
 * side. FindResource resolves colors and the font family first from the page's own resources and
 * then from the application's. Remove and open-chat actions are bound through the page's
 * BindingContext, and each row passes its own item as the command parameter. The avatar tap calls
 * a command on CommonViewModel with the item's JiguangGroupId.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatGroupPage : ContentPage
    {
        /// <summary>
        /// Looks the key up in the page's ResourceDictionary first, then falls back to the
        /// application dictionary. The fallback indexer throws KeyNotFoundException when neither
        /// dictionary has the key, so every key used by the template must exist in one of them.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        private DataTemplate CreateChatGroupItemTemplate()
        {
            // The factory runs once for each row the list creates. Each row therefore gets its own
            // controls, bindings and triggers, and resource lookups happen at row creation, not
            // when the template is built.
            return new DataTemplate(() =>
            {
                var removeIcon = new FontImageSource
                {
                    Glyph = "\uF2ED",
                    FontFamily = (string)FindResource("fontawesome")
                };
                // Picks the icon color by the current light or dark app theme, using the paired
                // resource keys.
                removeIcon.SetAppThemeColor(FontImageSource.ColorProperty,
                    (Color)FindResource("TextSecondaryColor"),
                    (Color)FindResource("DarkTextSecondaryColor"));

                var removeItem = new SwipeItem
                {
                    Text = "移除",
                    BackgroundColor = Color.LightPink,
                    IconImageSource = removeIcon
                };
                // Uses source: this because the row's BindingContext is the group item. The path
                // reaches the page's BindingContext to find RemoveCommand, and the "." binding
                // below passes the swiped item as the parameter.
                removeItem.SetBinding(MenuItem.CommandProperty, new Binding("BindingContext.RemoveCommand", source: this));
                removeItem.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));

                var swipeView = new SwipeView
                {
                    RightItems = new SwipeItems { removeItem }
                };
                swipeView.SetAppThemeColor(VisualElement.BackgroundColorProperty,
                    (Color)FindResource("BackgroundColor"),
                    (Color)FindResource("DarkBackgroundColor"));

                var grid = new Grid
                {
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                // Three columns: a fixed 45-unit avatar column, a star column for the text, and an
                // Auto column. The Auto column has no content here, so it takes no width.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                // The star row holds the text stack. The Auto row exists so the avatar can span
                // both rows.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var avatarLayout = new StackLayout
                {
                    Margin = new Thickness(2)
                };
                Grid.SetRow(avatarLayout, 0);
                Grid.SetColumn(avatarLayout, 0);
                // The avatar spans both rows so it stays beside the full height of the text stack.
                Grid.SetRowSpan(avatarLayout, 2);
                // The command is set directly from CommonViewModel, not through a binding. Only
                // the parameter is bound, to the item's JiguangGroupId.
                var avatarTap = new TapGestureRecognizer
                {
                    Command = CommonViewModel.ChatInfoCommand
                };
                avatarTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "JiguangGroupId");
                avatarLayout.GestureRecognizers.Add(avatarTap);

                var avatarSource = new UriImageSource
                {
                    CachingEnabled = true,
                    CacheValidity = new TimeSpan(30, 0, 0, 0)
                };
                avatarSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");
                var avatar = new Image
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start,
                    Aspect = Aspect.AspectFit,
                    HeightRequest = 35,
                    WidthRequest = 35,
                    Source = avatarSource
                };
                avatarLayout.Children.Add(avatar);
                grid.Children.Add(avatarLayout);

                var textLayout = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(2)
                };
                Grid.SetColumn(textLayout, 1);
                Grid.SetRow(textLayout, 0);
                var chatTap = new TapGestureRecognizer();
                // As with the swipe item, the command comes from the page's BindingContext, and
                // the tapped item itself becomes the parameter. Taps anywhere on the text stack
                // open the chat.
                chatTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ChatCommand", source: this));
                chatTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                textLayout.GestureRecognizers.Add(chatTap);

                var nameWithCountLabel = new Label
                {
                    IsVisible = true,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontAttributes = FontAttributes.Bold,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                nameWithCountLabel.SetAppThemeColor(Label.TextColorProperty,
                    (Color)FindResource("TextPrimaryColor"),
                    (Color)FindResource("DarkTextPrimaryColor"));
                var nameSpan = new Span();
                nameSpan.SetBinding(Span.TextProperty, "GroupName");
                // The name label shows, for example, "Group A(12)". The count and its parentheses
                // use size 13 while the name keeps the label's Medium size.
                var countSpan = new Span { FontSize = 13 };
                countSpan.SetBinding(Span.TextProperty, "MemberCount");
                var nameWithCountText = new FormattedString();
                nameWithCountText.Spans.Add(nameSpan);
                nameWithCountText.Spans.Add(new Span { Text = "(", FontSize = 13 });
                nameWithCountText.Spans.Add(countSpan);
                nameWithCountText.Spans.Add(new Span { Text = ")", FontSize = 13 });
                nameWithCountLabel.FormattedText = nameWithCountText;
                // When MemberCount matches "0", this label is hidden so that "(0)" is never shown.
                // The name-only label below has the opposite default and trigger, so exactly one
                // of the two is visible for each row.
                var hideWhenNoMembers = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("MemberCount"),
                    Value = "0"
                };
                hideWhenNoMembers.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                nameWithCountLabel.Triggers.Add(hideWhenNoMembers);
                textLayout.Children.Add(nameWithCountLabel);

                var nameOnlyLabel = new Label
                {
                    IsVisible = false,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                nameOnlyLabel.SetAppThemeColor(Label.TextColorProperty,
                    (Color)FindResource("TextPrimaryColor"),
                    (Color)FindResource("DarkTextPrimaryColor"));
                var nameOnlySpan = new Span();
                nameOnlySpan.SetBinding(Span.TextProperty, "GroupName");
                var nameOnlyText = new FormattedString();
                nameOnlyText.Spans.Add(nameOnlySpan);
                nameOnlyLabel.FormattedText = nameOnlyText;
                // This trigger mirrors hideWhenNoMembers. The label starts hidden and appears only
                // when MemberCount matches "0", which shows the group name without a count.
                var showWhenNoMembers = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("MemberCount"),
                    Value = "0"
                };
                showWhenNoMembers.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
                nameOnlyLabel.Triggers.Add(showWhenNoMembers);
                textLayout.Children.Add(nameOnlyLabel);

                var ownerLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                // The owner name is the smaller secondary line under the group name, and it is
                // truncated at the tail when space runs out.
                ownerLabel.SetBinding(Label.TextProperty, "OwnName");
                ownerLabel.SetAppThemeColor(Label.TextColorProperty,
                    (Color)FindResource("TextSecondaryColor"),
                    (Color)FindResource("DarkTextSecondaryColor"));
                textLayout.Children.Add(ownerLabel);

                grid.Children.Add(textLayout);
                // The grid becomes the swipe view's content, so the whole row reveals the remove
                // item when swiped.
                swipeView.Content = grid;
                return swipeView;
            });
        }
    }
}
