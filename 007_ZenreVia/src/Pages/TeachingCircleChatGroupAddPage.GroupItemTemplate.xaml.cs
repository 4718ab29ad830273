/*
 * Builds the visual for one group row in a list: a grid with the bold group name on top and, below
 * it, a stack holding a location line and an owner line. Each text is bound to a property of the
 * row's data item. Colors come from resource pairs that switch with the app's light or dark theme.
 * Taps on the name or the details stack run a command from the BindingContext of the element named
 * "MainPage", passing the row's item. Names and resources are searched in parentValues in order,
 * and resources then fall back to the application's.
 */
namespace ZenreVia.Pages
{
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;

    public partial class TeachingCircleChatGroupAddPage : global::Xamarin.Forms.ContentPage {

        private sealed partial class GroupItemTemplate
        {
            internal object LoadDataTemplate()
            {
                var grid = new Grid();
                // The grid gets its own name scope, so each built row has a separate scope that
                // holds the name GridItem.
                var nameScope = new NameScope();
                NameScope.SetNameScope(grid, nameScope);
                ((INameScope)nameScope).RegisterName("GridItem", grid);
                // An existing StyleId is kept; the name is only a default.
                if (grid.StyleId == null)
                {
                    grid.StyleId = "GridItem";
                }
                grid.Padding = new Thickness(5, 0, 5, 0);
                grid.RowSpacing = 0;
                grid.ColumnSpacing = 0;
                // The Auto, Star, Auto columns let the middle column, where the text sits, take
                // the remaining width.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var groupNameLabel = new Label();
                Grid.SetRow(groupNameLabel, 0);
                Grid.SetColumn(groupNameLabel, 1);
                groupNameLabel.SetBinding(Label.TextProperty, "GroupName");
                groupNameLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
                SetThemeResource(groupNameLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
                groupNameLabel.FontAttributes = FontAttributes.Bold;
                groupNameLabel.VerticalOptions = LayoutOptions.Center;
                groupNameLabel.HorizontalOptions = LayoutOptions.Start;
                // Each tappable element gets a fresh recognizer from CreateGroupSelectionTap
                // rather than sharing one instance.
                groupNameLabel.GestureRecognizers.Add(CreateGroupSelectionTap());
                grid.Children.Add(groupNameLabel);

                var detailsLayout = new StackLayout();
                Grid.SetRow(detailsLayout, 1);
                Grid.SetColumn(detailsLayout, 1);
                // Spanning columns 1 and 2 lets the details stack also use the right Auto column.
                Grid.SetColumnSpan(detailsLayout, 2);
                detailsLayout.GestureRecognizers.Add(CreateGroupSelectionTap());

                var locationLabel = new Label();
                Grid.SetRow(locationLabel, 1);
                locationLabel.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                var locationText = new FormattedString();
                // The spans read city, space, county, space, school; an item with CityName "A",
                // CountyName "B" and SchoolName "C" shows "A B C".
                locationText.Spans.Add(CreateBoundSpan("CityName", "TextSecondaryColor", "DarkTextSecondaryColor"));
                locationText.Spans.Add(new Span { Text = " " });
                locationText.Spans.Add(CreateBoundSpan("CountyName", "TextSecondaryColor", "DarkTextSecondaryColor"));
                locationText.Spans.Add(new Span { Text = " " });
                locationText.Spans.Add(CreateBoundSpan("SchoolName", "TextSecondaryColor", "DarkTextSecondaryColor"));
                locationLabel.FormattedText = locationText;
                detailsLayout.Children.Add(locationLabel);

                var ownerLabel = new Label();
                Grid.SetRow(ownerLabel, 1);
                ownerLabel.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                var ownerText = new FormattedString();
                var ownerCaption = new Span { Text = "创建者:" };
                SetThemeResource(ownerCaption, Span.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");
                ownerText.Spans.Add(ownerCaption);
                // The owner's name uses the primary color pair and bold text, setting it apart
                // from the caption in the secondary color.
                var ownerName = CreateBoundSpan("OwnName", "PrimaryColor", "DarkPrimaryColor");
                ownerName.FontAttributes = FontAttributes.Bold;
                ownerText.Spans.Add(ownerName);
                ownerLabel.FormattedText = ownerText;
                detailsLayout.Children.Add(ownerLabel);

                grid.Children.Add(detailsLayout);
                return grid;
            }

            private TapGestureRecognizer CreateGroupSelectionTap()
            {
                var tap = new TapGestureRecognizer();
                // The command's source is looked up once, when the template is built, as the
                // element named MainPage.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.GroupSelectionChangedCommand", source: FindByName("MainPage")));
                // The path "." binds to the row's BindingContext itself, so the command receives
                // the whole data item.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                return tap;
            }

            private Span CreateBoundSpan(string path, string lightKey, string darkKey)
            {
                var span = new Span();
                span.SetBinding(Span.TextProperty, path);
                SetThemeResource(span, Span.TextColorProperty, lightKey, darkKey);
                return span;
            }

            private void SetThemeResource(BindableObject target, BindableProperty property, string lightKey, string darkKey)
            {
                // Both colors are looked up now, and their values rather than their keys are
                // passed; the current theme then decides which one applies.
                target.SetOnAppTheme(property, FindResource(lightKey), FindResource(darkKey));
            }

            private object FindByName(string name)
            {
                if (parentValues != null)
                {
                    foreach (var value in parentValues)
                    {
                        // Only values that are BindableObjects with a name scope attached are
                        // searched; the first non-null match wins, and the result is null if none
                        // matches.
                        if (value is BindableObject bindable && NameScope.GetNameScope(bindable) is INameScope scope)
                        {
                            var found = scope.FindByName(name);
                            if (found != null)
                            {
                                return found;
                            }
                        }
                    }
                }
                return null;
            }

            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var value in parentValues)
                    {
                        // IsResourcesCreated is checked first so that a provider with no
                        // dictionary is skipped.
                        if (value is IResourcesProvider provider && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out var resource))
                        {
                            return resource;
                        }
                    }
                }
                object appResource = null;
                // If there is no current application, no resource dictionary or no such key,
                // appResource stays null and null is returned.
                Application.Current?.Resources?.TryGetValue(key, out appResource);
                return appResource;
            }
        }
    }
}
