/*
 * Builds one row of a book list in code: a cell whose view model commands come from the page's
 * binding context, while the book's title and counts come from the cell's own row item. A context
 * menu entry removes the book. Two icon shortcuts sit to the right of the title and hide
 * themselves when their count is "0". Colors follow the light or dark app theme, and resources are
 * looked up on the page first and then on the application.
 */
using Xamarin.Forms;
using XamEffects;

namespace ZenreVia.Pages
{
    public partial class StudentBagAllPage : ContentPage
    {
        private object LoadDataTemplate()
        {
            ViewCell result = new ViewCell();

            MenuItem removeBookItem = new MenuItem { Text = "移除该书" };
            // The source is the page, so the path reaches the page's view model; without it, the
            // binding would look for the command on the row item.
            removeBookItem.SetBinding(MenuItem.CommandProperty, new Binding("BindingContext.RemoveBookCommand", source: this));
            removeBookItem.SetBinding(MenuItem.CommandParameterProperty, new Binding("TocId"));
            result.ContextActions.Add(removeBookItem);

            StackLayout rowLayout = new StackLayout();
            // Padding is set only on iOS and Android, and other platforms keep the default.
            if (Device.RuntimePlatform == Device.iOS)
            {
                rowLayout.Padding = new Thickness(20, 0, 5, 0);
            }
            else if (Device.RuntimePlatform == Device.Android)
            {
                rowLayout.Padding = new Thickness(5, 0, 5, 0);
            }

            Grid grid = new Grid();
            // The star column takes the width the two auto-sized shortcut columns leave, so a long
            // title cannot push the shortcuts off the row.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            Label titleLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(titleLabel, 0);
            titleLabel.SetBinding(Label.TextProperty, new Binding("TocTitle"));
            titleLabel.SetOnAppTheme(Label.TextColorProperty, FindStaticResource("TextPrimaryColor"), FindStaticResource("DarkTextPrimaryColor"));
            grid.Children.Add(titleLabel);

            // Shortcuts go in grid columns 1 and 2, to the right of the title in column 0.
            StackLayout learnLayout = CreateShortcutLayout(1, new Thickness(0, 6, 15, 6), "BindingContext.LearnCommand", "LearnCount", "\uF280", "网络课程");
            grid.Children.Add(learnLayout);

            StackLayout resourceLayout = CreateShortcutLayout(2, new Thickness(5, 6, 15, 6), "BindingContext.ResourceCommand", "ResCount", "\uF282", "微课程");
            grid.Children.Add(resourceLayout);

            rowLayout.Children.Add(grid);
            result.View = rowLayout;
            return result;
        }

        /// <summary>
        /// The command path is resolved against the page, while the count path is resolved against
        /// the row item.
        /// </summary>
        private StackLayout CreateShortcutLayout(int column, Thickness margin, string commandPath, string countPath, string glyph, string text)
        {
            StackLayout layout = new StackLayout
            {
                Margin = margin,
                Spacing = 0
            };
            Grid.SetColumn(layout, column);
            TouchEffect.SetColor(layout, Color.Green);
            layout.SetBinding(Commands.TapProperty, new Binding(commandPath, source: this));
            // The path "." passes the whole row item as the tap parameter, while removal passes
            // only its TocId.
            layout.SetBinding(Commands.TapParameterProperty, new Binding("."));

            // The trigger compares the bound count with the string "0" and hides the whole
            // shortcut, icon and label, when they match.
            DataTrigger hideTrigger = new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding(countPath),
                Value = "0"
            };
            hideTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            layout.Triggers.Add(hideTrigger);

            FontImageSource iconSource = new FontImageSource
            {
                Glyph = glyph,
                FontFamily = (string)FindStaticResource("Fabric"),
                Size = 25
            };
            iconSource.SetOnAppTheme(FontImageSource.ColorProperty, FindStaticResource("LinkTextColor"), FindStaticResource("DarkLinkTextColor"));

            Image icon = new Image
            {
                VerticalOptions = LayoutOptions.Center,
                Source = iconSource
            };
            layout.Children.Add(icon);

            Label label = new Label
            {
                Text = text,
                FontSize = 9,
                HorizontalOptions = LayoutOptions.Center
            };
            label.SetOnAppTheme(Label.TextColorProperty, FindStaticResource("LinkTextColor"), FindStaticResource("DarkLinkTextColor"));
            layout.Children.Add(label);

            return layout;
        }

        /// <summary>
        /// A key missing from both dictionaries falls through to the application indexer, so a
        /// lookup never silently returns null from the page.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out object value))
            {
                return value;
            }
            return Application.Current.Resources[key];
        }
    }
}
