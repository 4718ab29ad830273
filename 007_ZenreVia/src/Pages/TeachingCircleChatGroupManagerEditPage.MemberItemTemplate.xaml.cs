/*
 * Builds in code the view for one member row on this page: a swipe view over a three-column grid
 * showing avatar, name with manager marker and location, and a resource count. Display values bind
 * to properties of the row's own item. Commands bind to the BindingContext of the element named
 * "MainPage", and each command gets the row item or its UserId as its parameter. The helper
 * methods below create the icons, bound spans, theme-dependent colors and platform-dependent
 * spacing. Each helper looks up resources in the page first and then in the application.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleChatGroupManagerEditPage : ContentPage
    {
        /// <summary>
        /// Each call builds a new, independent control tree and returns its root SwipeView, so no
        /// control is shared between rows.
        /// </summary>
        private object LoadDataTemplate()
        {
            // The page element is looked up once and used as the binding source for every command
            // binding below.
            var mainPage = FindByName("MainPage");

            var removeItem = new SwipeItem
            {
                Text = "移除",
                BackgroundColor = Color.LightPink,
                IconImageSource = CreateIcon("\uF2ED"),
            };
            // The command path goes through the page's BindingContext, so the row's own binding
            // context is bypassed. The parameter binding "." passes the row item itself, which
            // tells the command which member to act on.
            removeItem.SetBinding(MenuItem.CommandProperty, new Binding("BindingContext.RemoveMemberCommand", source: mainPage));
            removeItem.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));

            var setManagerItem = new SwipeItem
            {
                Text = "设为管理员",
                BackgroundColor = Color.LightPink,
                IconImageSource = CreateIcon("\uF4FE"),
            };
            setManagerItem.SetBinding(MenuItem.CommandProperty, new Binding("BindingContext.IsManagerCommand", source: mainPage));
            setManagerItem.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));
            // This item's visibility depends on IsManager only through the
            // "BoolToVisibleConverter1" resource. The removeManagerItem below binds the same
            // property directly.
            setManagerItem.SetBinding(SwipeItem.IsVisibleProperty, new Binding("IsManager", converter: (IValueConverter)FindResource("BoolToVisibleConverter1")));

            var removeManagerItem = new SwipeItem
            {
                Text = "取消管理员",
                BackgroundColor = Color.LightPink,
                IconImageSource = CreateIcon("\uF508"),
            };
            removeManagerItem.SetBinding(MenuItem.CommandProperty, new Binding("BindingContext.RemoveIsManagerCommand", source: mainPage));
            removeManagerItem.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));
            // Bound without a converter, so this item is visible exactly when IsManager is true.
            removeManagerItem.SetBinding(SwipeItem.IsVisibleProperty, new Binding("IsManager"));

            // Downloaded avatars stay cached for 30 days (TimeSpan of 30 days, 0 hours, 0 minutes,
            // 0 seconds) before they are fetched again.
            var headSource = new UriImageSource
            {
                CachingEnabled = true,
                CacheValidity = new TimeSpan(30, 0, 0, 0)
            };
            headSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");

            var headTap = new TapGestureRecognizer
            {
                Command = CommonViewModel.UserInfoCommand,
            };
            // Unlike the row commands, this tap uses the static CommonViewModel.UserInfoCommand
            // and passes only the row's UserId.
            headTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding { Path = "UserId" });

            var headLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                Padding = PlatformThickness(new Thickness(0, 0, 10, 0)),
                GestureRecognizers =
                {
                    headTap
                },
                Children =
                {
                    new Image
                    {
                        HorizontalOptions = LayoutOptions.Center, HeightRequest = 35, WidthRequest = 35, VerticalOptions = LayoutOptions.Start, Aspect = Aspect.AspectFit,
                        Source = headSource,
                    },
                },
            };
            // Column 0 is the fixed 40-unit column defined on gridItem below.
            Grid.SetColumn(headLayout, 0);

            var nameSpan = CreateBoundSpan("Name");
            nameSpan.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
            var lbSpan = CreateBoundSpan("Lb");
            // The label spans here set their own sizes: the Name span uses the medium named size
            // and the Lb span and its brackets use 13.
            lbSpan.FontSize = 13;

            var nameLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Start,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        nameSpan,
                        new Span
                        {
                            Text = "  [",
                            FontSize = 13
                        },
                        lbSpan,
                        new Span {Text = "]", FontSize = 13},
                    }
                }
            };
            // The text color follows the app theme, switching between the two resource colors when
            // the theme changes.
            SetThemeColor(nameLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");

            var managerImage = new Image
            {
                IsVisible = false,
                HorizontalOptions = LayoutOptions.Center, HeightRequest = 24, WidthRequest = 24,
                VerticalOptions = LayoutOptions.Start, Aspect = Aspect.AspectFit,
                Source = CreateIcon("\uF4FE"),
                Triggers =
                {
                    new DataTrigger(typeof(Image))
                    {
                        // The image starts hidden and is shown only while the bound IsManager
                        // matches the trigger value "True". When the trigger no longer matches,
                        // the setter is undone and the image is hidden again.
                        Binding = new Binding { Path="IsManager" },  Value="True",
                        Setters = { new Setter {Property=Image.IsVisibleProperty,Value=true },  }
                    }
                }
            };

            var locationLabel = new Label
            {
                LineBreakMode = LineBreakMode.WordWrap,
                VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Start,
                FontSize = 13,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        CreateBoundSpan("CityName"),
                        new Span{Text=" "},
                        CreateBoundSpan("CountyName"),
                        new Span{Text=" "},
                        CreateBoundSpan("SchoolName"),
                        new Span{Text=" "},
                        CreateBoundSpan("GradeName")
                    }
                }
            };
            // The four location spans are separated by single spaces, so an empty part still
            // leaves its separator space behind.
            SetThemeColor(locationLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");

            var infoTap = new TapGestureRecognizer();
            // This tap covers the whole info column, the name line and the location line, and
            // passes the row's UserId to the page's view model command.
            infoTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewTeacherResourceCommand", source: mainPage));
            infoTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding { Path = "UserId" });

            var infoLayout = new StackLayout
            {
                GestureRecognizers = { infoTap },
                Children =
                {
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children = { nameLabel, managerImage },
                    },
                    locationLabel,
                },
            };
            // Column 1 is the star column, so it takes all width left over after the 40 and 50
            // unit columns.
            Grid.SetColumn(infoLayout, 1);

            var resourceCountLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.End,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.End,
                Margin = PlatformThickness(new Thickness(5, 0, 20, 0))
            };
            resourceCountLabel.SetBinding(Label.TextProperty, new Binding { Path = "ResourceCount" });
            SetThemeColor(resourceCountLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");
            // Column 2 is the fixed 50-unit column. Its right margin of 20 applies only on iOS and
            // Android.
            Grid.SetColumn(resourceCountLabel, 2);

            var gridItem = new Grid
            {
                StyleId = "GridItem",
                Padding = new Thickness(5, 0, 5, 0),
                RowSpacing = 0,
                ColumnSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition{Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("40")},
                    new ColumnDefinition{Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*")},
                    new ColumnDefinition{Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("50")}
                },
                Children = { headLayout, infoLayout, resourceCountLabel },
            };

            var swipeView = new SwipeView
            {
                RightItems = new SwipeItems { removeItem, setManagerItem, removeManagerItem },
                Content = gridItem
            };
            // The theme background is set on the swipe view, so it also lies behind the grid
            // content.
            SetThemeColor(swipeView, VisualElement.BackgroundColorProperty, "BackgroundColor", "DarkBackgroundColor");

            var nameScope = new Xamarin.Forms.Internals.NameScope();
            // A name scope on the root lets name lookups within this row find the grid under
            // "GridItem", the same string as its StyleId.
            Xamarin.Forms.Internals.NameScope.SetNameScope(swipeView, nameScope);
            ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("GridItem", gridItem);

            return swipeView;
        }

        private FontImageSource CreateIcon(string glyph)
        {
            // Every call creates a separate FontImageSource, so theme bindings on one icon don't
            // affect the others.
            var icon = new FontImageSource
            {
                Glyph = glyph,
                FontFamily = (string)FindResource("fontawesome"),
            };
            SetThemeColor(icon, FontImageSource.ColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");
            return icon;
        }

        private static Span CreateBoundSpan(string path)
        {
            var span = new Span();
            // The binding path is relative to the span's inherited binding context, which here is
            // the row item.
            span.SetBinding(Span.TextProperty, path);
            return span;
        }

        private void SetThemeColor(BindableObject target, BindableProperty property, string lightKey, string darkKey)
        {
            // Both keys are resolved right away and cast to Color, so the resource behind each key
            // must be a Color.
            target.SetAppThemeColor(property, (Color)FindResource(lightKey), (Color)FindResource(darkKey));
        }

        private object FindResource(string key)
        {
            // Page-level resources take precedence over application resources with the same key.
            if (Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            // When the key is found in neither dictionary, the application ResourceDictionary
            // indexer throws KeyNotFoundException.
            return Application.Current.Resources[key];
        }

        private static Thickness PlatformThickness(Thickness thickness)
        {
            // On iOS and Android the given thickness is returned. Any other platform gets
            // default(Thickness), which is zero on all four sides.
            return Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android ? thickness : default(Thickness);
        }
    }
}
