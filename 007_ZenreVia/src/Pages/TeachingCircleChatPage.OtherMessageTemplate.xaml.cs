/*
 * Builds a DataTemplate that renders each item as a vertical stack with a font-glyph icon above
 * its name. The item's IconGlyph and Name properties supply the content. A tap passes the item to
 * OtherMessageCommand on the binding context of the element named "MainPage". Icon and text colors
 * switch between light and dark resource colors with the app theme.
 */
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleChatPage : ContentPage
    {
        DataTemplate LoadDataTemplate()
        {
            // The factory runs each time a view is created for an item, so every item gets its own
            // controls and the "MainPage" lookup happens per view.
            var dataTemplate = new DataTemplate(()=> {
                var sl = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Padding = new Thickness (20d),
                    Spacing = 0,
                    Margin = new Thickness (3),
                    HorizontalOptions = LayoutOptions.Start
                };
                sl.SetValue(XamEffects.TouchEffect.ColorProperty, Color.Green);
                // ... bind a command to the layout
                sl.SetBinding(XamEffects.Commands.TapProperty, new Binding("BindingContext.OtherMessageCommand", source: FindByName("MainPage")));
                // Binding to "." makes the tap parameter the item itself, not one of its
                // properties.
                sl.SetBinding(XamEffects.Commands.TapParameterProperty, new Binding("."));

                // the icon above the name
                var iconSource = new FontImageSource
                {
                    FontFamily = (string)App.Current.Resources["fontawesome"],
                    Size = 36
                };
                iconSource.SetBinding(FontImageSource.GlyphProperty, "IconGlyph");
                // The first color applies in the light theme and the second in the dark theme.
                iconSource.SetAppThemeColor(FontImageSource.ColorProperty, (Color)App.Current.Resources["TextPrimaryColor"], (Color)App.Current.Resources["DarkTextPrimaryColor"]);

                var avatar = new Image
                {
                    Margin = 0d,
                    Source = iconSource
                };

                // the label about the name
                var label = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    FontSize = 13,
                    LineBreakMode = LineBreakMode.NoWrap
                };
                label.SetAppThemeColor(Label.TextColorProperty, (Color)App.Current.Resources["TextPrimaryColor"], (Color)App.Current.Resources["DarkTextPrimaryColor"]);

                label.SetBinding(Label.TextProperty, "Name");

                // Children stack in insertion order, so adding the avatar before the label puts
                // the icon above the name.
                sl.Children.Add
                (
                    avatar
                );

                sl.Children.Add
                (
                    label
                );
                return sl;                
            });
            return dataTemplate;
        }
    }

}
