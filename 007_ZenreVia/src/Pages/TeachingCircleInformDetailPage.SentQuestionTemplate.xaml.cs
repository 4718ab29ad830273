/*
 * Builds, in code, a list-row template for one item: a Grid with the sender's avatar on the right,
 * a shadowed card showing the item's Title and an icon, a button under the card, and the item's
 * creation time at the bottom. Item fields (HeadUrl, SendUserId, Title, CreateTimeString) bind
 * against the row's own BindingContext. The card-tap and button commands come instead from the
 * BindingContext of an element named "MainPage", which FindReference locates through parentValues.
 * Colors and images are read from application resources via SetThemeResource, giving each property
 * a light and a dark value. Each call to LoadDataTemplate returns a new element tree.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
        private sealed partial class air
        {
            internal object LoadDataTemplate()
            {
                // Looked up once before anything is built, so both command bindings below share
                // this source; if no parent element has this name, mainPage is null.
                object mainPage = FindReference("MainPage");

                // No child is placed in column 0, so this Auto column takes no width: column 1
                // ("*") gets everything left of the fixed 40-unit column 2.
                Grid grid = new Grid()
                {
                    ColumnSpacing = 0.0,
                    RowSpacing = 0.0,
                    ColumnDefinitions = {
                        new ColumnDefinition()
                        {
                            // Sizes are parsed from the same strings XAML would use: "Auto" fits
                            // content, "*" takes the remaining space, a number is fixed.
                            Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto")
                        },
                        new ColumnDefinition()
                        {
                            Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*")
                        },
                        new ColumnDefinition()
                        {
                            Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("40")
                        }
                    },
                    RowDefinitions = {
                        new RowDefinition()
                        {
                            Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*")
                        },
                        new RowDefinition()
                        {
                            Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto")
                        },
                        new RowDefinition()
                        {
                            Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto")
                        }
                    }
                };

                // The 35x35 avatar fits inside the 40-wide column 2 and sits at the top of row 0
                // next to the card.
                Image image = new Image()
                {
                    HeightRequest = 35.0,
                    WidthRequest = 35.0,
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start
                };
                Grid.SetRow(image, 0);
                Grid.SetColumn(image, 2);
                TapGestureRecognizer gestureRecognizer1 = new TapGestureRecognizer();
                // This command is a static property rather than a binding, so every row uses the
                // same command, while the parameter is the row's SendUserId.
                gestureRecognizer1.Command = CommonViewModel.UserInfoCommand;
                gestureRecognizer1.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("SendUserId"));
                image.GestureRecognizers.Add(gestureRecognizer1);
                UriImageSource uriImageSource = new UriImageSource();
                uriImageSource.SetBinding(UriImageSource.UriProperty, new Binding("HeadUrl"));
                uriImageSource.CachingEnabled = true;
                // TimeSpan(days, hours, minutes, seconds), so downloaded avatars stay cached for
                // 30 days.
                uriImageSource.CacheValidity = new TimeSpan(30, 0, 0, 0);
                image.Source = uriImageSource;
                grid.Children.Add(image);

                // End alignment here, with the card set to Start inside it, pushes the card toward
                // the avatar column on the right.
                StackLayout stackLayout = new StackLayout()
                {
                    Spacing = 0.0,
                    Margin = new Thickness(10.0, 0.0, 0.0, 0.0),
                    HorizontalOptions = LayoutOptions.End
                };
                Grid.SetRow(stackLayout, 0);
                Grid.SetColumn(stackLayout, 1);

                PancakeView pancakeView = new PancakeView()
                {
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(5.0),
                    Padding = new Thickness(10.0)
                };
                // Background and shadow color each get a light and a dark value from resources, so
                // the card follows the app theme.
                SetThemeResource(pancakeView, VisualElement.BackgroundColorProperty, "FlyoutBackgroundColor", "DarkFlyoutBackgroundColor");
                DropShadow dropShadow1 = new DropShadow()
                {
                    BlurRadius = 10f,
                    Offset = new Point(2.0, 2.0)
                };
                SetThemeResource(dropShadow1, DropShadow.ColorProperty, "ShadowColor", "DarkShadowColor");
                pancakeView.Shadow = dropShadow1;

                StackLayout child = new StackLayout();
                TapGestureRecognizer gestureRecognizer2 = new TapGestureRecognizer();
                // The command path starts at mainPage, not the row item; the "." parameter passes
                // the whole row item to that command.
                gestureRecognizer2.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.QuestionViewCommand", source: mainPage));
                gestureRecognizer2.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                child.GestureRecognizers.Add(gestureRecognizer2);

                Image image1 = new Image()
                {
                    HeightRequest = 20.0,
                    HorizontalOptions = LayoutOptions.End
                };
                SetThemeResource(image1, Image.SourceProperty, "FlyoutHeaderImage", "DarkFlyoutHeaderImage");
                child.Children.Add(image1);

                Label label = new Label();
                SetThemeResource(label, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
                label.LineBreakMode = LineBreakMode.WordWrap;
                FormattedString formattedString = new FormattedString();
                Span span1 = new Span();
                span1.SetBinding(Span.TextProperty, new Binding("Title"));
                formattedString.Spans.Add(span1);
                Span span2 = new Span();
                // A literal space keeps the title text apart from the icon glyph that follows.
                span2.Text = " ";
                formattedString.Spans.Add(span2);
                Span span3 = new Span();
                span3.Text = "\uF101";
                // GetResource returns null for a missing key, and casting null to string leaves
                // FontFamily null rather than throwing.
                span3.FontFamily = (string)GetResource("fontawesome");
                span3.FontSize = 21.0;
                SetThemeResource(span3, Span.TextColorProperty, "LinkTextColor", "DarkLinkTextColor");
                formattedString.Spans.Add(span3);
                label.FormattedText = formattedString;
                child.Children.Add(label);

                pancakeView.Content = child;
                stackLayout.Children.Add(pancakeView);
                grid.Children.Add(stackLayout);

                // Row 1, column 1 puts the button directly under the card, right-aligned like it.
                StackLayout stackLayout1 = new StackLayout()
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End
                };
                Grid.SetRow(stackLayout1, 1);
                Grid.SetColumn(stackLayout1, 1);
                Button button1 = new Button();
                button1.Text = "解答情况";
                button1.Padding = new Thickness(5.0, 0.0, 5.0, 0.0);
                // Uses the same mainPage-based command source and whole-item parameter as the card
                // tap.
                button1.SetBinding(Button.CommandProperty, new Binding("BindingContext.QuestionAnsCommand", source: mainPage));
                button1.SetBinding(Button.CommandParameterProperty, new Binding("."));
                stackLayout1.Children.Add(button1);
                grid.Children.Add(stackLayout1);

                StackLayout stackLayout2 = new StackLayout();
                Grid.SetRow(stackLayout2, 2);
                Grid.SetColumn(stackLayout2, 1);
                Label label1 = new Label();
                SetThemeResource(label1, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");
                // Micro named size keeps the timestamp smaller than the title text.
                label1.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
                label1.HorizontalOptions = LayoutOptions.Center;
                label1.SetBinding(Label.TextProperty, new Binding("CreateTimeString"));
                stackLayout2.Children.Add(label1);
                grid.Children.Add(stackLayout2);

                return grid;
            }

            private static object GetResource(string key)
            {
                // TryGetValue leaves value null when the key is absent, so a missing resource
                // yields null instead of an exception.
                App.Current.Resources.TryGetValue(key, out var value);
                return value;
            }

            private static void SetThemeResource(BindableObject target, BindableProperty property, string lightKey, string darkKey)
            {
                // Both resources are read now, once per call; later changes to those dictionary
                // entries do not reach this property.
                target.SetOnAppTheme<object>(property, GetResource(lightKey), GetResource(darkKey));
            }

            private object FindReference(string name)
            {
                // With no parent values to search, the lookup fails and callers receive null.
                if (parentValues == null)
                    return null;
                foreach (object value in parentValues)
                {
                    // Entries that are not Elements are skipped; the first Element whose name
                    // scope holds the name wins, in enumeration order.
                    if (value is Element element)
                    {
                        object found = element.FindByName<object>(name);
                        if (found != null)
                            return found;
                    }
                }
                return null;
            }
        }
    }
}
