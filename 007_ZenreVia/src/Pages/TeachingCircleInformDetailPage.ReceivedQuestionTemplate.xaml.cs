/*
 * Builds in code the visual tree for one received-question notice: a sender avatar, the sender
 * name, a shadowed card holding an icon and the question title, and a posting-time footer. Each
 * call to LoadDataTemplate creates a new Grid whose bindings resolve against the item it is given
 * as BindingContext. Light and dark colors and images come from application resources through
 * Resource and are paired with SetOnAppTheme. Tapping the avatar runs the user-info command with
 * the sender id, and tapping the card runs the hosting page's QuestionViewCommand with the whole
 * item.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
        private sealed partial class InformItemTemplate
        {
            /// <summary>
            /// Returns the root Grid as object, so every item gets its own controls and bindings
            /// rather than sharing one instance.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // Columns are a fixed 45-unit avatar column, a star column for the content and an
                // auto column. Rows are a star row for the avatar and card plus two auto rows.
                // Nothing is placed in row 1.
                var grid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Sender avatar
                var avatar = new Image
                {
                    HeightRequest = 35,
                    WidthRequest = 35,
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start
                };
                Grid.SetRow(avatar, 0);
                Grid.SetColumn(avatar, 0);
                // The parameter is the item's SendUserId, so the shared user-info command knows
                // which sender was tapped.
                var avatarTap = new TapGestureRecognizer { Command = CommonViewModel.UserInfoCommand };
                avatarTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");
                avatar.GestureRecognizers.Add(avatarTap);
                // A fetched avatar stays in the image cache for up to 30 days, so the same HeadUrl
                // in a later row or visit is not downloaded again.
                var avatarSource = new UriImageSource
                {
                    CachingEnabled = true,
                    CacheValidity = TimeSpan.FromDays(30)
                };
                avatarSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");
                avatar.Source = avatarSource;
                grid.Children.Add(avatar);

                // Sender name and notice card
                var content = new StackLayout
                {
                    Spacing = 0,
                    Margin = new Thickness(10, 0, 0, 0)
                };
                Grid.SetRow(content, 0);
                Grid.SetColumn(content, 1);

                var header = new StackLayout();
                var senderLabel = new Label
                {
                    FontSize = 10,
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0)
                };
                // Resource may return null for a missing key, and that null is then passed as the
                // theme value.
                senderLabel.SetOnAppTheme<object>(Label.TextColorProperty, Resource("TextPrimaryColor"), Resource("DarkTextPrimaryColor"));
                senderLabel.SetBinding(Label.TextProperty, "SendUserXm");
                header.Children.Add(senderLabel);
                content.Children.Add(header);

                var card = new PancakeView
                {
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(5),
                    Padding = new Thickness(10)
                };
                // Card background and shadow color both switch with the app theme, so the card
                // stays distinct from the page in light and dark mode.
                card.SetOnAppTheme<object>(VisualElement.BackgroundColorProperty, Resource("FlyoutBackgroundColor"), Resource("DarkFlyoutBackgroundColor"));
                var shadow = new DropShadow
                {
                    BlurRadius = 10f,
                    Offset = new Point(2, 2)
                };
                shadow.SetOnAppTheme<object>(DropShadow.ColorProperty, Resource("ShadowColor"), Resource("DarkShadowColor"));
                card.Shadow = shadow;

                var question = new StackLayout();
                var questionTap = new TapGestureRecognizer();
                // The item's BindingContext is the notice, not the page view model, so the command
                // is taken from the nearest TeachingCircleInformDetailPage ancestor's
                // BindingContext. This binding resolves only after the template sits inside that
                // page.
                questionTap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("BindingContext.QuestionViewCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(TeachingCircleInformDetailPage))));
                // Binding "." passes the whole notice item, not one property, as the command
                // parameter.
                questionTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                question.GestureRecognizers.Add(questionTap);

                var icon = new Image
                {
                    HeightRequest = 25,
                    HorizontalOptions = LayoutOptions.Start
                };
                icon.SetOnAppTheme<object>(Image.SourceProperty, Resource("FlyoutHeaderImage"), Resource("DarkFlyoutHeaderImage"));
                question.Children.Add(icon);

                var titleLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
                titleLabel.SetOnAppTheme<object>(Label.TextColorProperty, Resource("TextPrimaryColor"), Resource("DarkTextPrimaryColor"));
                // Title text and the link glyph share one Label through a FormattedString, so the
                // glyph wraps with the text instead of sitting in a separate column.
                var titleSpan = new Span();
                titleSpan.SetBinding(Span.TextProperty, "Title");
                var arrowSpan = new Span
                {
                    Text = "\uF101",
                    FontFamily = (string)Resource("fontawesome"),
                    FontSize = 21
                };
                arrowSpan.SetOnAppTheme<object>(Span.TextColorProperty, Resource("LinkTextColor"), Resource("DarkLinkTextColor"));
                var formatted = new FormattedString();
                formatted.Spans.Add(titleSpan);
                formatted.Spans.Add(new Span { Text = " " });
                formatted.Spans.Add(arrowSpan);
                titleLabel.FormattedText = formatted;
                question.Children.Add(titleLabel);

                card.Content = question;
                content.Children.Add(card);
                grid.Children.Add(content);

                // Posting time
                var footer = new StackLayout
                {
                    Spacing = 0,
                    Padding = new Thickness(0),
                    Margin = new Thickness(0, 0, 100, 0)
                };
                Grid.SetRow(footer, 2);
                Grid.SetColumn(footer, 1);
                Grid.SetColumnSpan(footer, 2);
                var timeLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    HorizontalOptions = LayoutOptions.End
                };
                timeLabel.SetOnAppTheme<object>(Label.TextColorProperty, Resource("TextSecondaryColor"), Resource("DarkTextSecondaryColor"));
                timeLabel.SetBinding(Label.TextProperty, "CreateTimeString");
                footer.Children.Add(timeLabel);
                grid.Children.Add(footer);

                return grid;
            }

            /// <summary>
            /// Looks up an application-level resource by key and gives null if there is no current
            /// Application or the key is absent, instead of throwing as the indexer would.
            /// </summary>
            private static object Resource(string key)
            {
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value))
                    return value;
                return null;
            }
        }
    }
}
