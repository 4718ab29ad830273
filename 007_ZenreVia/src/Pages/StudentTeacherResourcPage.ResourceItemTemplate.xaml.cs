/*
 * Builds, in code, the view for one resource list item: a three-column grid with a tappable title
 * and description, a row with the author name, creation date and comment counter, and a duration
 * readout beside it. Text, counts and visibility bind to the item's own binding context, while
 * every tap command binds through the BindingContext of the element found under the name
 * "MainPage". Colors go through SetThemeColor, which resolves a light and a dark key with
 * FindResource, checking page resources before application resources.
 */
using Plugin.Settings;
using System;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamEffects;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(CourseIdString), "courseId")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentTeacherResourcPage : ContentPage
    {

        /// <summary>
        /// Each call builds a fresh view tree, so every item gets its own controls and gesture
        /// recognizers.
        /// </summary>
        object LoadDataTemplate()
        {
            // Looked up in this page's name scope and used only as a binding source, so commands
            // resolve against the page's context rather than the item's.
            var mainPage = this.FindByName<object>("MainPage");

            var grid = new Grid
            {
                StyleId = "GridItem",
                Padding = new Thickness(5, 0, 5, 0),
                RowSpacing = 0,
                ColumnSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            var viewTap = new TapGestureRecognizer();
            // The path is resolved on mainPage, but the parameter binding below has no source, so
            // it yields the item itself as the command argument.
            viewTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewCommand", source: mainPage));
            viewTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

            var headTitleSpan = new Span
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span)),
            };
            headTitleSpan.SetBinding(Span.TextProperty, "HeadTitle");

            var headTitleLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Start,
                LineBreakMode = WordWrapOn(Device.iOS, Device.Android, Device.UWP),
                FormattedText = new FormattedString
                {
                    Spans = { headTitleSpan }
                }
            };
            // Registers both theme colors so the text recolors when the app theme changes, without
            // rebuilding the view.
            SetThemeColor(headTitleLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");

            var descriptionLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Start,
                LineBreakMode = WordWrapOn(Device.iOS, Device.Android, Device.UWP)
            };
            descriptionLabel.SetBinding(Label.TextProperty, "Description");
            SetThemeColor(descriptionLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");
            // Visibility is driven by the same Description value through a converter resource, so
            // the label can collapse instead of keeping an empty line.
            descriptionLabel.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("Description", converter: (IValueConverter)FindResource("VisibleStringConverter")));

            var titleStack = new StackLayout
            {
                Spacing = 2,
                GestureRecognizers = { viewTap },
                Children = { headTitleLabel, descriptionLabel }
            };
            Grid.SetRow(titleStack, 0);
            Grid.SetColumn(titleStack, 1);
            // The block spans the middle and right columns; no child in this method goes into
            // column 0, so that Auto column measures to zero width.
            Grid.SetColumnSpan(titleStack, 2);
            grid.Children.Add(titleStack);

            var teacherTap = new TapGestureRecognizer();
            teacherTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewTeacherResourceCommand", source: mainPage));
            // Unlike the title tap, this passes only the item's UserId, not the whole item.
            teacherTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "UserId");

            var nameSpan = new Span
            {
                FontSize = 13,
                FontAttributes = FontAttributes.Bold,
            };
            nameSpan.SetBinding(Span.TextProperty, "Name");
            SetThemeColor(nameSpan, Span.TextColorProperty, "LinkTextColor", "DarkLinkTextColor");

            var createDateSpan = new Span
            {
                FontSize = 10,
            };
            // The format has no zero padding, so single-digit month, day, hour and minute values
            // render as one digit each.
            createDateSpan.SetBinding(Span.TextProperty, new Binding("CreateDate", stringFormat: "{0:yyyy-M-d H:m}"));

            var teacherLabel = new Label
            {
                FontSize = 13,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = WordWrapOn(Device.iOS, Device.Android),
                GestureRecognizers = { teacherTap },
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        nameSpan,
                        new Span { Text = "  " },
                        createDateSpan
                    }
                }
            };
            // The name span sets its own link color, which overrides this label-level color; the
            // date span inherits the secondary color.
            SetThemeColor(teacherLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");

            // Icon glyph taken from the font family registered under the "fontawesome" resource
            // key.
            var commentIcon = new FontImageSource
            {
                Glyph = "\uf086",
                FontFamily = (string)FindResource("fontawesome"),
                Size = 25,
            };
            SetThemeColor(commentIcon, FontImageSource.ColorProperty, "LinkTextColor", "DarkLinkTextColor");

            var commentsCountSpan = new Span();
            commentsCountSpan.SetBinding(Span.TextProperty, "CommentsCount");

            var commentsCountLabel = new Label
            {
                FontSize = 12,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = "[" },
                        commentsCountSpan,
                        new Span { Text = "]" }
                    }
                },
                Triggers =
                {
                    new DataTrigger(typeof(Label))
                    {
                        // Hides the whole bracketed counter when the bound CommentsCount matches
                        // the value "0".
                        Binding = new Binding("CommentsCount"),
                        Value = "0",
                        Setters =
                        {
                            new Setter { Property = VisualElement.IsVisibleProperty, Value = false }
                        }
                    }
                }
            };
            SetThemeColor(commentsCountLabel, Label.TextColorProperty, "LinkTextColor", "DarkLinkTextColor");

            var commentStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Image { Source = commentIcon },
                    commentsCountLabel
                }
            };
            // Uses the XamEffects attached properties rather than a gesture recognizer, which adds
            // a green touch highlight alongside the tap command.
            commentStack.SetValue(TouchEffect.ColorProperty, Color.Green);
            commentStack.SetBinding(Commands.TapProperty, new Binding("BindingContext.CommentCommand", source: mainPage));
            // Passes the item itself, matching the title tap.
            commentStack.SetBinding(Commands.TapParameterProperty, new Binding("."));

            var infoStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 2,
                Children = { teacherLabel, commentStack }
            };
            // Sits in the middle column of the second row, below the title block and beside the
            // duration readout.
            Grid.SetRow(infoStack, 1);
            Grid.SetColumn(infoStack, 1);
            grid.Children.Add(infoStack);

            var durationIcon = new FontImageSource
            {
                Glyph = "\uf03d",
                FontFamily = (string)FindResource("fontawesome"),
                Size = 13,
            };
            SetThemeColor(durationIcon, FontImageSource.ColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");

            var durationLabel = new Label
            {
                FontSize = 13,
                VerticalOptions = LayoutOptions.Center,
            };
            durationLabel.SetBinding(Label.TextProperty, "DurationTime");
            SetThemeColor(durationLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");

            var durationStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 0, 5, 0),
                Children =
                {
                    new Image
                    {
                        // Centered so the small icon lines up with the centered duration text next
                        // to it.
                        VerticalOptions = LayoutOptions.Center,
                        Source = durationIcon
                    },
                    durationLabel
                }
            };
            Grid.SetRow(durationStack, 1);
            // Right-hand Auto column, so its width follows the icon and duration text.
            Grid.SetColumn(durationStack, 2);
            grid.Children.Add(durationStack);

            // Returned as object; the grid's children carry their bindings, which take effect once
            // a binding context is set.
            return grid;
        }

        /// <summary>
        /// Page-level entries take precedence over application entries with the same key.
        /// </summary>
        object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            // The application indexer throws KeyNotFoundException when the key is in neither
            // dictionary, so every key used above must exist in one of them.
            return Application.Current.Resources[key];
        }

        void SetThemeColor(BindableObject target, BindableProperty property, string lightKey, string darkKey) =>
            target.SetAppThemeColor(property, (Color)FindResource(lightKey), (Color)FindResource(darkKey));

        /// <summary>
        /// Compares the current platform name with the list; for example, with ("iOS", "Android")
        /// an Android device gets WordWrap and a UWP device gets NoWrap.
        /// </summary>
        static LineBreakMode WordWrapOn(params string[] platforms) =>
            platforms.Contains(Device.RuntimePlatform) ? LineBreakMode.WordWrap : LineBreakMode.NoWrap;
    }
}
