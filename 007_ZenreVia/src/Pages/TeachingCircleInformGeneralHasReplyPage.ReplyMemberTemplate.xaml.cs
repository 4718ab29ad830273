/*
 * Builds, in code, one row view: a grid whose top-left cell shows a bold bound Name followed by a
 * smaller Lb. Its second row spans both columns and shows the city, county, school and grade
 * names, plus a reply timestamp that appears only when ReplyLb matches "1". Text colors come from
 * light and dark theme resources resolved by FindResource, which checks parentValues' element
 * resources first, then application resources, and throws if a key is missing. Each call to
 * LoadDataTemplate creates a new, separate view tree.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZenreVia.Pages {
    public partial class TeachingCircleInformGeneralHasReplyPage : ContentPage {
        private sealed partial class ajj {
            internal object LoadDataTemplate() {
                // Padding depends on the platform: iOS gets 5 on both sides, Android drops the
                // right padding to 0, and any other platform gets a zero thickness.
                var grid = new Grid {
                    ColumnSpacing = 0d,
                    RowSpacing = 0d,
                    Padding = Device.RuntimePlatform == Device.iOS
                        ? new Thickness(5, 10, 5, 10)
                        : Device.RuntimePlatform == Device.Android
                            ? new Thickness(5, 10, 0, 10)
                            : default(Thickness)
                };
                // Column 0 takes all remaining width and column 1 only what its content needs;
                // nothing is placed in column 1 alone, so it only matters through the span below.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                // Row 0 fills the remaining height while row 1 sizes to the details block.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var titleLayout = new StackLayout { Orientation = StackOrientation.Vertical };
                Grid.SetColumn(titleLayout, 0);
                Grid.SetRow(titleLayout, 0);

                var nameSpan = new Span {
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    FontAttributes = FontAttributes.Bold
                };
                nameSpan.SetBinding(Span.TextProperty, "Name");
                // SetOnAppTheme uses the first resource in the light theme and the second in the
                // dark one; FindResource throws for a missing key, so both keys must exist before
                // the template is built.
                nameSpan.SetOnAppTheme(Span.TextColorProperty, FindResource("TextPrimaryColor"), FindResource("DarkTextPrimaryColor"));

                var lbSpan = new Span {
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
                };
                lbSpan.SetBinding(Span.TextProperty, "Lb");
                lbSpan.SetOnAppTheme(Span.TextColorProperty, FindResource("TextSecondaryColor"), FindResource("DarkTextSecondaryColor"));

                var titleText = new FormattedString();
                titleText.Spans.Add(nameSpan);
                // The two-space literal spans act as separators, so an empty or null bound value
                // still leaves its spaces behind, e.g. an empty Lb renders as the name followed by
                // two spaces.
                titleText.Spans.Add(new Span { Text = "  " });
                titleText.Spans.Add(lbSpan);

                var titleLabel = new Label {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    FormattedText = titleText
                };
                titleLayout.Children.Add(titleLabel);
                grid.Children.Add(titleLayout);

                var detailsLayout = new StackLayout();
                Grid.SetRow(detailsLayout, 1);
                Grid.SetColumn(detailsLayout, 0);
                // Spanning both columns lets the details use the full row width, including the
                // Auto column.
                Grid.SetColumnSpan(detailsLayout, 2);

                var detailsLabel = new Label {
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                // With TailTruncation the details stay on one line and are cut at the end when
                // city, county, school and grade do not fit.
                detailsLabel.SetOnAppTheme(Label.TextColorProperty, FindResource("TextSecondaryColor"), FindResource("DarkTextSecondaryColor"));

                var cityNameSpan = new Span();
                cityNameSpan.SetBinding(Span.TextProperty, "CityName");
                var countyNameSpan = new Span();
                countyNameSpan.SetBinding(Span.TextProperty, "CountyName");
                var schoolNameSpan = new Span();
                schoolNameSpan.SetBinding(Span.TextProperty, "SchoolName");
                var gradeNameSpan = new Span();
                gradeNameSpan.SetBinding(Span.TextProperty, "GradeName");

                var detailsText = new FormattedString();
                detailsText.Spans.Add(cityNameSpan);
                detailsText.Spans.Add(new Span { Text = "  " });
                detailsText.Spans.Add(countyNameSpan);
                detailsText.Spans.Add(new Span { Text = "  " });
                detailsText.Spans.Add(schoolNameSpan);
                detailsText.Spans.Add(new Span { Text = "  " });
                detailsText.Spans.Add(gradeNameSpan);
                detailsLabel.FormattedText = detailsText;
                detailsLayout.Children.Add(detailsLabel);

                // Hidden by default; the trigger shows it only when ReplyLb matches "1", and on
                // any other value, or null, the timestamp stays hidden.
                var replyLayout = new StackLayout { IsVisible = false };
                var replyTrigger = new DataTrigger(typeof(StackLayout)) {
                    Binding = new Binding("ReplyLb"),
                    Value = "1"
                };
                replyTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
                replyLayout.Triggers.Add(replyTrigger);

                var replyDateLabel = new Label {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label))
                };
                replyDateLabel.SetOnAppTheme(Label.TextColorProperty, FindResource("TextSecondaryColor"), FindResource("DarkTextSecondaryColor"));
                // The format has no zero padding, so month 3, day 5 at 9:07 renders with "-3-5
                // 9:7" after the year.
                replyDateLabel.SetBinding(Label.TextProperty, new Binding("ReplyDate", stringFormat: "{0:yyyy-M-d H:m}"));

                replyLayout.Children.Add(replyDateLabel);
                detailsLayout.Children.Add(replyLayout);
                grid.Children.Add(detailsLayout);
                return grid;
            }

            /// <summary>
            /// Resolves a resource key at build time rather than through a dynamic reference, so a
            /// later change to the resource does not update views already built.
            /// </summary>
            private object FindResource(string key) {
                if (parentValues != null) {
                    foreach (object parent in parentValues) {
                        // Entries are checked in the order parentValues yields them, and the first
                        // element whose Resources holds the key wins; entries that are not a
                        // VisualElement are skipped.
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                            return value;
                    }
                }
                // Application-wide resources are the fallback when parentValues is null or no
                // entry defines the key.
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                    return appValue;
                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}
