/*
 * Builds the view for each video item on the student video page: a tappable stack that holds a
 * title label and a thin selection bar, both bound to the item. Tapping runs the SelectCommand of
 * the element named MainPage and passes it the item itself. Data triggers on the item's IsSelected
 * value restyle the title and show or hide the bar. Theme colours come from GetThemeResource,
 * which picks the light or dark key at the moment the view is built.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamEffects;

namespace ZenreVia.Pages
{
    public partial class StudentVideoPage : ContentPage
    {
        private View CreateVideoItemView()
        {
            var itemLayout = new StackLayout
            {
                Margin = new Thickness(5, 3, 5, 0)
            };
            itemLayout.SetValue(TouchEffect.ColorProperty, Color.Blue);
            // The command is read through the named element's BindingContext because this layout's
            // own BindingContext is the video item; the "." binding below passes that same item to
            // the command as its parameter.
            itemLayout.SetBinding(Commands.TapProperty, new Binding("BindingContext.SelectCommand", source: FindByName("MainPage")));
            itemLayout.SetBinding(Commands.TapParameterProperty, new Binding("."));

            var titleLabel = new Label
            {
                TextColor = Color.Green,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = 15
            };
            titleLabel.SetBinding(Label.TextProperty, "Title");

            // When selected, the title takes the highlight colour in bold; the matching False
            // trigger below sets the normal text colour with no bold.
            var titleSelectedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsSelected"),
                Value = "True"
            };
            titleSelectedTrigger.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = GetThemeResource("SelectItemTextColor", "DarkSelectItemTextColor")
            });
            titleSelectedTrigger.Setters.Add(new Setter
            {
                Property = Label.FontAttributesProperty,
                Value = FontAttributes.Bold
            });
            titleLabel.Triggers.Add(titleSelectedTrigger);

            var titleUnselectedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsSelected"),
                Value = "False"
            };
            titleUnselectedTrigger.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = GetThemeResource("TextPrimaryColor", "DarkTextPrimaryColor")
            });
            titleUnselectedTrigger.Setters.Add(new Setter
            {
                Property = Label.FontAttributesProperty,
                Value = FontAttributes.None
            });
            titleLabel.Triggers.Add(titleUnselectedTrigger);

            itemLayout.Children.Add(titleLabel);

            // The bar gets no colour of its own: it is coloured only by the selected trigger and
            // is hidden while IsSelected is false.
            var selectionBar = new BoxView
            {
                HeightRequest = 3,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var barSelectedTrigger = new DataTrigger(typeof(BoxView))
            {
                Binding = new Binding("IsSelected"),
                Value = "True"
            };
            barSelectedTrigger.Setters.Add(new Setter
            {
                Property = BoxView.ColorProperty,
                Value = GetThemeResource("SelectItemTextColor", "DarkSelectItemTextColor")
            });
            selectionBar.Triggers.Add(barSelectedTrigger);

            var barUnselectedTrigger = new DataTrigger(typeof(BoxView))
            {
                Binding = new Binding("IsSelected"),
                Value = "False"
            };
            barUnselectedTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.IsVisibleProperty,
                Value = false
            });
            selectionBar.Triggers.Add(barUnselectedTrigger);

            itemLayout.Children.Add(selectionBar);

            return itemLayout;
        }

        private object GetThemeResource(string lightKey, string darkKey)
        {
            // The theme is read once per call, so item views already built keep the colours of the
            // theme that was active when they were created.
            var key = Application.Current?.RequestedTheme == OSAppTheme.Dark ? darkKey : lightKey;
            // Page resources are checked before application resources; if there is no current
            // application, the result is null.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current?.Resources[key];
        }
    }
}
