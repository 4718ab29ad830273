/*
 * Builds in code the view for one row of an answer-result list. The row is a four-column grid
 * showing a name with its creation date, a question count, an error count that hides at zero, and
 * a trailing icon. Tapping the row runs a command from the page's view model and passes the row's
 * item as the parameter. Text colors come from application resources and follow the light or dark
 * app theme through SetThemeColor.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.ViewModels;
using XamEffects;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddLearnResultPage : ContentPage
    {
        /// <summary>
        /// Each call builds a new view tree. Every binding except the tap command resolves against
        /// the row's own BindingContext, so that context must expose Name, CreateDate, QuCount and
        /// ErrCount.
        /// </summary>
        private View _temp()
        {
            // Column 0 takes the remaining width for name and date. Columns 1 and 2 are fixed at
            // 70 units, so the counts line up from row to row. Column 3 sizes itself to the icon.
            var mainGrid = new Grid
            {
                ColumnSpacing = 0,
                Padding = 0,
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(70) },
                    new ColumnDefinition { Width = new GridLength(70) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) },
                },
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                },
            };
            // The XamEffects touch effect shows green feedback on the whole grid when it is
            // pressed.
            TouchEffect.SetColor(mainGrid, Color.Green);
            // Each row's BindingContext is its own result item, so the command is reached through
            // this page, whose BindingContext is the page's view model.
            mainGrid.SetBinding(Commands.TapProperty,
                new Binding("BindingContext.StudentTeacherLearnAnswerViewCommand", source: this));
            // The "." path binds the row item itself, so the command receives the whole item
            // rather than one of its properties.
            mainGrid.SetBinding(Commands.TapParameterProperty, new Binding("."));

            var nameLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
            };
            nameLabel.SetBinding(Label.TextProperty, "Name");
            SetThemeColor(nameLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");

            var dateLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
            };
            // The format drops leading zeros from month, day, hour and minute, so a time of 9:05
            // shows as 9:5.
            dateLabel.SetBinding(Label.TextProperty, "CreateDate", stringFormat: "{0:yyyy-M-d H:m}");
            SetThemeColor(dateLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");

            var infoLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children = { nameLabel, dateLabel }
            };
            Grid.SetColumn(infoLayout, 0);
            Grid.SetRow(infoLayout, 0);
            mainGrid.Children.Add(infoLayout);

            // The number and its fixed suffix are separate spans, so the bound count is Medium
            // size while the suffix is Small.
            var countSpan = new Span
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span)),
            };
            countSpan.SetBinding(Span.TextProperty, "QuCount");
            var countLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                FormattedText = new FormattedString
                {
                    Spans = {
                        countSpan,
                        new Span { Text = "题" , FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Span)) },
                    }
                }
            };
            SetThemeColor(countLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");

            var countLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End,
                Children = { countLabel }
            };
            Grid.SetColumn(countLayout, 1);
            Grid.SetRow(countLayout, 0);
            mainGrid.Children.Add(countLayout);

            // The icon glyph comes from the font resource keyed "fontawesome". Its size of 12 and
            // its red color are fixed and do not follow the theme.
            var errIconSpan = new Span
            {
                Text = "\uf00d",
                FontFamily = (string)Application.Current.Resources["fontawesome"],
                FontSize = 12,
                TextColor = Color.Red
            };
            var errCountSpan = new Span
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span)),
            };
            errCountSpan.SetBinding(Span.TextProperty, "ErrCount");
            // Only the number span is themed, so the red icon keeps its own color.
            SetThemeColor(errCountSpan, Span.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");

            var errLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                FormattedText = new FormattedString
                {
                    Spans = { errIconSpan, errCountSpan }
                }
            };

            var errLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                IsVisible = true,
                HorizontalOptions = LayoutOptions.End,
                Children = { errLabel }
            };
            // The layout starts visible, and this trigger hides it only while ErrCount matches
            // "0". Any other value, including null, leaves it shown. The fixed 70-unit column
            // stays reserved even when the layout is hidden.
            errLayout.Triggers.Add(new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding("ErrCount"),
                Value = "0",
                Setters = {
                    new Setter { Property = VisualElement.IsVisibleProperty, Value = false }
                }
            });
            Grid.SetColumn(errLayout, 2);
            Grid.SetRow(errLayout, 0);
            mainGrid.Children.Add(errLayout);

            // The side margins keep the icon apart from the error column and from the grid's right
            // edge.
            var arrowLabel = new Label
            {
                Text = "\uf054",
                FontFamily = (string)Application.Current.Resources["fontawesome"],
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(10, 0, 5, 0),
            };
            SetThemeColor(arrowLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");

            var arrowLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { arrowLabel }
            };
            Grid.SetColumn(arrowLayout, 3);
            Grid.SetRow(arrowLayout, 0);
            mainGrid.Children.Add(arrowLayout);

            return mainGrid;
        }

        /// <summary>
        /// Sets both theme colors on the property, so it switches with the app theme. Each of the
        /// two resource names must map to a Color value in the application resources for the casts
        /// to succeed.
        /// </summary>
        private static void SetThemeColor(BindableObject target, BindableProperty property, string lightColorName, string darkColorName)
        {
            target.SetAppThemeColor(property,
                (Color)Application.Current.Resources[lightColorName],
                (Color)Application.Current.Resources[darkColorName]);
        }
    }
}
