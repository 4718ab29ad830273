/*
 * Builds, in code, the visual for one result entry: a tappable grid whose top row shows a bold
 * name followed by a smaller secondary text, and whose bottom row lists city, county, school and
 * grade on one wrapping line. Every text comes from a binding, so the same tree shows whichever
 * item becomes its binding context. A tap runs the shared user-info command with the item's user
 * id. All text colours come from application resources, with separate light- and dark-theme keys.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Nito.AsyncEx;
using ZenreVia.ViewModels;
using XamEffects;
using System.Web;
using ZenreVia.Models;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformAddQuestionResultPage : ContentPage
    {
        private sealed partial class ResultItemTemplate
        {
            /// <summary>
            /// Each call builds a new, independent view tree and returns it as an object, which is
            /// the form a data-template factory delivers.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid
                {
                    ColumnSpacing = 2d,
                    Padding = new Thickness(2d)
                };
                TouchEffect.SetColor(grid, Color.Green);
                // The command parameter is bound rather than fixed, so every row passes its own
                // item's UserId to the same command.
                Commands.SetTap(grid, CommonViewModel.UserInfoCommand);
                grid.SetBinding(Commands.TapParameterProperty, "UserId");
                // The layout has two columns, star and auto, and two rows, star and auto. The
                // header sits in the first column and the top row.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var nameSpan = new Span
                {
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    FontAttributes = FontAttributes.Bold
                };
                nameSpan.SetBinding(Span.TextProperty, "Name");
                // The colour switches on its own between the two resource values when the app
                // theme changes between light and dark.
                nameSpan.SetAppThemeColor(Span.TextColorProperty, GetResourceColor("TextPrimaryColor"), GetResourceColor("DarkTextPrimaryColor"));

                var labelSpan = new Span
                {
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
                };
                labelSpan.SetBinding(Span.TextProperty, "Lb");
                labelSpan.SetAppThemeColor(Span.TextColorProperty, GetResourceColor("TextSecondaryColor"), GetResourceColor("DarkTextSecondaryColor"));

                var headerText = new FormattedString();
                headerText.Spans.Add(nameSpan);
                // This literal two-space span sits between the name and the "Lb" text, so the two
                // stay apart even though both are bound.
                headerText.Spans.Add(new Span { Text = "  " });
                headerText.Spans.Add(labelSpan);

                var headerLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    FormattedText = headerText
                };

                var headerLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };
                Grid.SetColumn(headerLayout, 0);
                Grid.SetRow(headerLayout, 0);
                headerLayout.Children.Add(headerLabel);
                grid.Children.Add(headerLayout);

                var citySpan = new Span();
                citySpan.SetBinding(Span.TextProperty, "CityName");
                var countySpan = new Span();
                countySpan.SetBinding(Span.TextProperty, "CountyName");
                var schoolSpan = new Span();
                schoolSpan.SetBinding(Span.TextProperty, "SchoolName");
                var gradeSpan = new Span();
                gradeSpan.SetBinding(Span.TextProperty, "GradeName");

                // The separators are fixed and appear even when a bound value is null or empty.
                // For example, with no CountyName the city and school are four spaces apart.
                var detailText = new FormattedString();
                detailText.Spans.Add(citySpan);
                detailText.Spans.Add(new Span { Text = "  " });
                detailText.Spans.Add(countySpan);
                detailText.Spans.Add(new Span { Text = "  " });
                detailText.Spans.Add(schoolSpan);
                detailText.Spans.Add(new Span { Text = "  " });
                detailText.Spans.Add(gradeSpan);

                var detailLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    LineBreakMode = LineBreakMode.WordWrap
                };
                // The label-level colour also applies to these four spans, because none of them
                // sets its own colour.
                detailLabel.SetAppThemeColor(Label.TextColorProperty, GetResourceColor("TextSecondaryColor"), GetResourceColor("DarkTextSecondaryColor"));
                detailLabel.FormattedText = detailText;

                var detailLayout = new StackLayout();
                Grid.SetRow(detailLayout, 1);
                Grid.SetColumn(detailLayout, 0);
                // Spanning both columns lets the detail line use the full width, while the header
                // uses only the first column.
                Grid.SetColumnSpan(detailLayout, 2);
                detailLayout.Children.Add(detailLabel);
                grid.Children.Add(detailLayout);

                return grid;
            }

            private static Color GetResourceColor(string key)
            {
                // The value is cast directly to Color. A key that is missing from the resources,
                // or one that holds a non-Color value, makes this throw while the template is
                // being built.
                return (Color)Application.Current.Resources[key];
            }
        }
    }
}
