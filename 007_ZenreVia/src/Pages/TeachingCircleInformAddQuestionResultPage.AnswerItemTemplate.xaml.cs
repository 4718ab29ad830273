/*
 * Builds, in code, each row of the question-result list on the
 * TeachingCircleInformAddQuestionResultPage: a tappable grid showing a name and date, a question
 * count, an error count and a trailing icon. LoadDataTemplate creates a fresh element tree on each
 * call and binds its labels to the row's BindingContext properties Name, CreateDate, QuCount and
 * ErrCount. Theme colors, the icon font and the tap command's source are looked up through
 * FindResource and FindReference, which both walk the shared parentValues sequence in order and
 * take the first match.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using XamEffects;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformAddQuestionResultPage : ContentPage
    {
        private sealed partial class QuestionResultItemTemplate
        {
            /// <summary>
            /// Returns a new Grid on every call, so rows never share controls; the result is typed
            /// as object but is always that Grid.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid
                {
                    ColumnSpacing = 0,
                    Padding = new Thickness(0)
                };
                // Each generated row gets its own fresh name scope rather than sharing one with
                // other rows.
                NameScope.SetNameScope(grid, new NameScope());
                TouchEffect.SetColor(grid, Color.Green);
                // The tap runs the command held in the BindingContext of the element named
                // MainPage, found by FindReference, so the command lives on the page's context
                // rather than on the row item.
                grid.SetBinding(Commands.TapProperty, new Binding("BindingContext.StudentTeacherQuestionAnswerViewCommand", source: FindReference("MainPage")));
                // Binding to "." passes the row's whole item as the command parameter, so the
                // command knows which entry was tapped.
                grid.SetBinding(Commands.TapParameterProperty, new Binding("."));

                // Four columns: the star column takes whatever is left after the two fixed 70-unit
                // columns and the auto column, e.g. on a 360-unit row with a 20-unit arrow column
                // the info column gets 360 - 140 - 20 = 200.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(70) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(70) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                var infoLayout = new StackLayout { Orientation = StackOrientation.Vertical };
                Grid.SetColumn(infoLayout, 0);
                Grid.SetRow(infoLayout, 0);

                var nameLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                // The color switches between the light and dark resources with the app theme,
                // looked up by key through FindResource.
                nameLabel.SetOnAppTheme<object>(Label.TextColorProperty, FindResource("TextPrimaryColor"), FindResource("DarkTextPrimaryColor"));
                infoLayout.Children.Add(nameLabel);

                var dateLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                // The format has no zero padding, so day 5 of month 3 at 09:07 shows as 3-5 9:7
                // after the year.
                dateLabel.SetBinding(Label.TextProperty, new Binding("CreateDate", stringFormat: "{0:yyyy-M-d H:m}"));
                dateLabel.SetOnAppTheme<object>(Label.TextColorProperty, FindResource("TextSecondaryColor"), FindResource("DarkTextSecondaryColor"));
                infoLayout.Children.Add(dateLabel);
                grid.Children.Add(infoLayout);

                var countLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.End
                };
                Grid.SetColumn(countLayout, 1);
                Grid.SetRow(countLayout, 0);

                var countLabel = new Label { VerticalOptions = LayoutOptions.Center };
                countLabel.SetOnAppTheme<object>(Label.TextColorProperty, FindResource("TextPrimaryColor"), FindResource("DarkTextPrimaryColor"));
                // The count is built from two spans so the bound number and the fixed unit text
                // can have different font sizes within one label.
                var countSpan = new Span { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) };
                countSpan.SetBinding(Span.TextProperty, new Binding("QuCount"));
                var countUnitSpan = new Span
                {
                    Text = "题",
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
                };
                // The spans render in the order added: number first, then the unit.
                var countText = new FormattedString();
                countText.Spans.Add(countSpan);
                countText.Spans.Add(countUnitSpan);
                countLabel.FormattedText = countText;
                countLayout.Children.Add(countLabel);
                grid.Children.Add(countLayout);

                var errorLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    IsVisible = true,
                    HorizontalOptions = LayoutOptions.End
                };
                Grid.SetColumn(errorLayout, 2);
                Grid.SetRow(errorLayout, 0);
                // The error column starts visible; this trigger hides it when the bound ErrCount
                // matches the value "0", so only rows with errors show it.
                var noErrorTrigger = new DataTrigger(typeof(StackLayout))
                {
                    Binding = new Binding("ErrCount"),
                    Value = "0"
                };
                // Removing the trigger's setter or its value would leave the error column shown
                // for every row.
                noErrorTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                errorLayout.Triggers.Add(noErrorTrigger);

                var errorLabel = new Label { VerticalOptions = LayoutOptions.Center };
                // The icon span keeps a fixed red color, while the count span beside it follows
                // the theme.
                var errorIconSpan = new Span
                {
                    Text = "\uF00D",
                    FontFamily = (string)FindResource("fontawesome"),
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    TextColor = Color.Red
                };
                var errorCountSpan = new Span { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) };
                errorCountSpan.SetBinding(Span.TextProperty, new Binding("ErrCount"));
                errorCountSpan.SetOnAppTheme<object>(Span.TextColorProperty, FindResource("TextPrimaryColor"), FindResource("DarkTextPrimaryColor"));
                var errorText = new FormattedString();
                errorText.Spans.Add(errorIconSpan);
                errorText.Spans.Add(errorCountSpan);
                errorLabel.FormattedText = errorText;
                errorLayout.Children.Add(errorLabel);
                grid.Children.Add(errorLayout);

                var arrowLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    IsVisible = true
                };
                Grid.SetColumn(arrowLayout, 3);
                Grid.SetRow(arrowLayout, 0);

                // The icon character only renders as intended when the fontawesome resource
                // resolves to a font family that contains it.
                var arrowLabel = new Label
                {
                    Text = "\uF054",
                    FontFamily = (string)FindResource("fontawesome"),
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(10, 0, 0, 0)
                };
                arrowLabel.SetOnAppTheme<object>(Label.TextColorProperty, FindResource("TextSecondaryColor"), FindResource("DarkTextSecondaryColor"));
                arrowLayout.Children.Add(arrowLabel);
                grid.Children.Add(arrowLayout);

                return grid;
            }

            /// <summary>
            /// Returns the first non-null FindByName match from the name scopes of the
            /// BindableObject entries in parentValues, nearest entries first, so an earlier scope
            /// wins when two hold the same name.
            /// </summary>
            private object FindReference(string name)
            {
                // Entries that are not BindableObject, or that have no name scope, are skipped.
                foreach (object parent in parentValues)
                {
                    if (parent is BindableObject bindable)
                    {
                        INameScope scope = NameScope.GetNameScope(bindable);
                        object found = scope?.FindByName(name);
                        if (found != null)
                            return found;
                    }
                }
                // With no match the tap binding is given a null source.
                return null;
            }

            /// <summary>
            /// Searches the Resources of each VisualElement in parentValues in order, then the
            /// application's resources, returning the first value stored under the key.
            /// </summary>
            private object FindResource(string key)
            {
                foreach (object parent in parentValues)
                {
                    // Resources is checked for null before TryGetValue, so elements without a
                    // resource dictionary are passed over.
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                        return value;
                }
                // Application-level resources are the fallback and are only consulted when no
                // parent defines the key.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                    return appValue;
                // A missing key yields null, which the callers pass on unchecked to theme colors
                // and to the font family cast.
                return null;
            }
        }
    }
}
