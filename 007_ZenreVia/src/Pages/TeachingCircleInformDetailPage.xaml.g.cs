#pragma warning disable 1591

namespace ZenreVia.Pages {
    using System;
    using Xamarin.Forms;
    
    
    public partial class TeachingCircleInformDetailPage : global::Xamarin.Forms.ContentPage {
        
        private sealed partial class ait {
            
            internal object LoadDataTemplate() {
                var grid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var avatar = new Image {
                    HeightRequest = 35,
                    WidthRequest = 35,
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start
                };
                Grid.SetRow(avatar, 0);
                Grid.SetColumn(avatar, 2);
                var avatarTap = new TapGestureRecognizer { Command = ZenreVia.ViewModels.CommonViewModel.UserInfoCommand };
                avatarTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");
                avatar.GestureRecognizers.Add(avatarTap);
                var avatarSource = new UriImageSource {
                    CachingEnabled = true,
                    CacheValidity = TimeSpan.FromDays(30)
                };
                avatarSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");
                avatar.Source = avatarSource;
                grid.Children.Add(avatar);

                var messageLayout = new StackLayout {
                    Spacing = 0,
                    Margin = new Thickness(10, 0, 0, 0),
                    HorizontalOptions = LayoutOptions.End
                };
                Grid.SetRow(messageLayout, 0);
                Grid.SetColumn(messageLayout, 1);

                var bubble = new global::Xamarin.Forms.PancakeView.PancakeView {
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(5),
                    Padding = new Thickness(10)
                };
                bubble.SetAppThemeColor(VisualElement.BackgroundColorProperty, ResourceColor("FlyoutBackgroundColor"), ResourceColor("DarkFlyoutBackgroundColor"));
                var shadow = new global::Xamarin.Forms.PancakeView.DropShadow {
                    BlurRadius = 10f,
                    Offset = new Point(2, 2)
                };
                shadow.SetAppThemeColor(global::Xamarin.Forms.PancakeView.DropShadow.ColorProperty, ResourceColor("ShadowColor"), ResourceColor("DarkShadowColor"));
                bubble.SetValue(global::Xamarin.Forms.PancakeView.PancakeView.ShadowProperty, shadow);

                var titleLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
                titleLabel.SetAppThemeColor(Label.TextColorProperty, ResourceColor("TextPrimaryColor"), ResourceColor("DarkTextPrimaryColor"));
                var editTap = new TapGestureRecognizer();
                editTap.SetBinding(TapGestureRecognizer.CommandProperty, PageBinding("BindingContext.GatherDataEditCommand"));
                editTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                titleLabel.GestureRecognizers.Add(editTap);

                var titleSpan = new Span();
                titleSpan.SetBinding(Span.TextProperty, "Title");
                var linkSpan = new Span {
                    Text = "\uf101",
                    FontFamily = ResourceString("fontawesome"),
                    FontSize = 21
                };
                linkSpan.SetAppThemeColor(Span.TextColorProperty, ResourceColor("LinkTextColor"), ResourceColor("DarkLinkTextColor"));
                var formattedString = new FormattedString();
                formattedString.Spans.Add(titleSpan);
                formattedString.Spans.Add(new Span { Text = " " });
                formattedString.Spans.Add(linkSpan);
                titleLabel.FormattedText = formattedString;
                bubble.Content = titleLabel;
                messageLayout.Children.Add(bubble);

                var buttonLayout = new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.End
                };

                var stopButton = new Button {
                    Text = "停止采集",
                    Margin = new Thickness(5),
                    IsVisible = false
                };
                stopButton.SetBinding(Button.CommandProperty, PageBinding("BindingContext.GatherDataStopCommand"));
                stopButton.SetBinding(Button.CommandParameterProperty, ".");
                var notReplyTrigger = new DataTrigger(typeof(Button)) {
                    Binding = new Binding("IsNotReply"),
                    Value = true
                };
                notReplyTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
                stopButton.Triggers.Add(notReplyTrigger);
                buttonLayout.Children.Add(stopButton);

                var resultButton = new Button {
                    Text = "采集结果",
                    Margin = new Thickness(5)
                };
                resultButton.SetBinding(Button.CommandProperty, PageBinding("BindingContext.GatherDataResultCommand"));
                resultButton.SetBinding(Button.CommandParameterProperty, ".");
                buttonLayout.Children.Add(resultButton);

                messageLayout.Children.Add(buttonLayout);
                grid.Children.Add(messageLayout);

                var timeLayout = new StackLayout();
                Grid.SetRow(timeLayout, 2);
                Grid.SetColumn(timeLayout, 1);
                var timeLabel = new Label {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    HorizontalOptions = LayoutOptions.Center
                };
                timeLabel.SetAppThemeColor(Label.TextColorProperty, ResourceColor("TextSecondaryColor"), ResourceColor("DarkTextSecondaryColor"));
                timeLabel.SetBinding(Label.TextProperty, "CreateTimeString");
                timeLayout.Children.Add(timeLabel);
                grid.Children.Add(timeLayout);

                return grid;
            }

            private static Binding PageBinding(string path) {
                return new Binding(path, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(TeachingCircleInformDetailPage)));
            }

            private static Color ResourceColor(string key) {
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value) && value is Color color)
                    return color;
                return Color.Default;
            }

            private static string ResourceString(string key) {
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value))
                    return value as string;
                return null;
            }
        }
    }
}

#pragma warning restore 1591
