/*
 * Builds, in code, the visual tree for one received file message in the chat: an avatar column, a
 * message column with an optional sender name and a shadowed bubble showing the file name and
 * size, and a full-width row holding the send time. Each call to LoadDataTemplate returns a new
 * grid whose visible values all come from bindings on the item's binding context. Theme colors and
 * the time converter are looked up through FindResource, and the bubble's tap command through
 * FindReference; both walk parentValues in order.
 */
namespace ZenreVia.Pages {
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.PancakeView;

    public partial class TeachingCircleChatPage : global::Xamarin.Forms.ContentPage {
        private sealed partial class ReceivedFileMessageTemplate {
            internal object LoadDataTemplate() {
                // Column 0 is a fixed 40-unit avatar slot, column 1 takes the remaining width for
                // the message, and the auto column 2 gets no child of its own; only the time row
                // reaches it through its span. Nothing is placed in row 2.
                Grid grid = new Grid {
                    ColumnSpacing = 0d,
                    RowSpacing = 0d,
                    ColumnDefinitions = {
                        new ColumnDefinition { Width = 40 },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    },
                    RowDefinitions = {
                        new RowDefinition { Height = GridLength.Star },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    }
                };

                // The avatar tap uses the shared UserInfoCommand, and its parameter is bound to
                // SendUserId, so the command receives the sender of this item.
                TapGestureRecognizer headTap = new TapGestureRecognizer { Command = global::ZenreVia.ViewModels.CommonViewModel.UserInfoCommand };
                headTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");
                // Cached avatars are kept for 30 days, so repeated senders reuse the downloaded
                // image.
                UriImageSource headSource = new UriImageSource {
                    CachingEnabled = true,
                    CacheValidity = TimeSpan.FromDays(30)
                };
                headSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");
                Image headImage = new Image {
                    HeightRequest = 35d,
                    WidthRequest = 35d,
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start,
                    Source = headSource
                };
                headImage.GestureRecognizers.Add(headTap);
                Grid.SetRow(headImage, 0);
                Grid.SetColumn(headImage, 0);
                grid.Children.Add(headImage);

                StackLayout messageLayout = new StackLayout {
                    Spacing = 0d,
                    Margin = new Thickness(0d)
                };
                Grid.SetRow(messageLayout, 0);
                Grid.SetColumn(messageLayout, 1);
                TapGestureRecognizer messageTap = new TapGestureRecognizer();
                // The command comes from the element named "MainPage" via the path
                // BindingContext.ViewMessageCommand, so the page's view model handles the tap
                // instead of the message item.
                messageTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewMessageCommand", source: FindReference("MainPage")));
                // The "." path passes the whole message item as the command parameter.
                messageTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                messageLayout.GestureRecognizers.Add(messageTap);

                StackLayout nickNameLayout = new StackLayout();
                // The sender name block is shown only while IsVisibleNiceName is true.
                nickNameLayout.SetBinding(VisualElement.IsVisibleProperty, "IsVisibleNiceName");
                Label nickNameLabel = new Label {
                    FontSize = 10d,
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0d)
                };
                nickNameLabel.SetBinding(Label.TextProperty, "NiceName");
                nickNameLayout.Children.Add(nickNameLabel);
                messageLayout.Children.Add(nickNameLayout);

                global::Xamarin.Forms.PancakeView.PancakeView bubble = new global::Xamarin.Forms.PancakeView.PancakeView {
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(5d),
                    Padding = new Thickness(10d)
                };
                // SetOnAppTheme applies the first resource in light theme and the second in dark
                // theme. FindResource returns null for a key it cannot find.
                bubble.SetOnAppTheme(VisualElement.BackgroundColorProperty, FindResource("FlyoutBackgroundColor"), FindResource("DarkFlyoutBackgroundColor"));
                DropShadow shadow = new DropShadow {
                    BlurRadius = 10f,
                    Offset = new Point(2d, 2d)
                };
                shadow.SetOnAppTheme(DropShadow.ColorProperty, FindResource("ShadowColor"), FindResource("DarkShadowColor"));
                bubble.Shadow = shadow;

                StackLayout fileLayout = new StackLayout();
                Label fileNameLabel = new Label {
                    FontAttributes = FontAttributes.Bold,
                    HorizontalOptions = LayoutOptions.Start
                };
                fileNameLabel.SetOnAppTheme(Label.TextColorProperty, FindResource("TextPrimaryColor"), FindResource("DarkTextPrimaryColor"));
                fileNameLabel.SetBinding(Label.TextProperty, "Text");
                // The named size is computed for this label after it is created and applied
                // afterwards.
                fileNameLabel.FontSize = Device.GetNamedSize(NamedSize.Small, fileNameLabel);
                fileLayout.Children.Add(fileNameLabel);

                Label fileSizeLabel = new Label {
                    HorizontalOptions = LayoutOptions.Start
                };
                fileSizeLabel.SetOnAppTheme(Label.TextColorProperty, FindResource("TextSecondaryColor"), FindResource("DarkTextSecondaryColor"));
                fileSizeLabel.SetBinding(Label.TextProperty, "FSizeString");
                fileSizeLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, fileSizeLabel);
                fileLayout.Children.Add(fileSizeLabel);

                bubble.Content = fileLayout;
                messageLayout.Children.Add(bubble);
                grid.Children.Add(messageLayout);

                StackLayout timeLayout = new StackLayout();
                Grid.SetRow(timeLayout, 1);
                Grid.SetColumn(timeLayout, 0);
                // The time row spans all three columns, so the centered label sits under the whole
                // message, not only under the bubble.
                Grid.SetColumnSpan(timeLayout, 3);
                // Visibility is computed by the VisibleStringConverter resource from
                // CreateTimeString. The "as" cast yields null if that resource is not an
                // IValueConverter.
                timeLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("CreateTimeString", converter: FindResource("VisibleStringConverter") as IValueConverter));
                Label timeLabel = new Label {
                    HorizontalOptions = LayoutOptions.Center
                };
                timeLabel.SetOnAppTheme(Label.TextColorProperty, FindResource("TextSecondaryColor"), FindResource("DarkTextSecondaryColor"));
                timeLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, timeLabel);
                timeLabel.SetBinding(Label.TextProperty, "CreateTimeString");
                timeLayout.Children.Add(timeLabel);
                grid.Children.Add(timeLayout);

                return grid;
            }

            /// <summary>
            /// Returns the first match among the VisualElement entries of parentValues whose
            /// Resources hold the key, then falls back to application resources, else null. For
            /// example, if a parent and the application both define "ShadowColor", the parent's
            /// value is used.
            /// </summary>
            private object FindResource(string key) {
                foreach (object parent in parentValues) {
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value)) {
                        return value;
                    }
                }
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object applicationValue)) {
                    return applicationValue;
                }
                return null;
            }

            /// <summary>
            /// Checks the name scope of each bindable entry of parentValues in order and returns
            /// the first non-null element registered under the name. If no scope knows the name, it
            /// returns null.
            /// </summary>
            private object FindReference(string name) {
                foreach (object parent in parentValues) {
                    if (parent is BindableObject bindable) {
                        object value = global::Xamarin.Forms.Internals.NameScope.GetNameScope(bindable)?.FindByName(name);
                        if (value != null) {
                            return value;
                        }
                    }
                }
                return null;
            }
        }
    }
}
