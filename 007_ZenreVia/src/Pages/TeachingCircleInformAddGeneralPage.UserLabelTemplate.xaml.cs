/*
 * Builds the item template for a user list, in which each item becomes a radio button showing the
 * item's Name and Selected values, with theme colors looked up first on the page and then on the
 * application. Clicking a button runs the page's SelectUserLbCommand with that item as the
 * parameter.
 */
namespace ZenreVia.Pages
{
    using ZenreVia.Helper;
    using ZenreVia.Services;
    using ZenreVia.ViewModels;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using InputRadioButton = Plugin.InputKit.Shared.Controls.RadioButton;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGeneralPage : ContentPage
    {
        private DataTemplate CreateUserItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var radioButton = new InputRadioButton
                {
                    Margin = new Thickness(0, 0, 10, 0)
                };
                radioButton.SetBinding(InputRadioButton.TextProperty, "Name");
                radioButton.SetBinding(InputRadioButton.IsCheckedProperty, "Selected");
                radioButton.SetValue(InputRadioButton.TextFontSizeProperty, Device.GetNamedSize(NamedSize.Small, typeof(InputRadioButton)));
                // Setting source to the page makes this path resolve against the page's
                // BindingContext instead of the user item, so every item shares one command.
                radioButton.SetBinding(InputRadioButton.ClickCommandProperty, new Binding("BindingContext.SelectUserLbCommand", source: this));
                // The "." path passes the whole bound item as the command parameter.
                radioButton.SetBinding(InputRadioButton.CommandParameterProperty, new Binding("."));
                // The first color applies in light theme and the second in dark theme.
                radioButton.SetAppThemeColor(InputRadioButton.ColorProperty, GetResourceColor("TextSecondaryColor"), GetResourceColor("DarkTextSecondaryColor"));
                radioButton.SetAppThemeColor(InputRadioButton.CircleColorProperty, GetResourceColor("TextPrimaryColor"), GetResourceColor("DarkTextPrimaryColor"));
                radioButton.SetAppThemeColor(InputRadioButton.TextColorProperty, GetResourceColor("TextPrimaryColor"), GetResourceColor("DarkTextPrimaryColor"));
                return radioButton;
            });
        }

        private Color GetResourceColor(string key)
        {
            // Page resources take precedence, and the cast requires the stored value to be a
            // Color.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (Color)value;
            }

            // The application-wide dictionary is the fallback when the page has no such key.
            return (Color)Application.Current.Resources[key];
        }
    }
}
