/*
 * Builds the row template for a list of selectable SmsLb items. Each radio button shows an item's
 * Name, mirrors its Selected flag and, on click, passes the item to the page view model's
 * SelectSmsLbCommand. Its colors switch between light and dark theme values, looked up in the
 * page's resources first and then in the application's.
 */
using Acr.UserDialogs;
using Plugin.Media;
using Plugin.Media.Abstractions;
using ZenreVia.Classes;
using ZenreVia.Models;
using ZenreVia.Resources;
using ZenreVia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RadioButton = Plugin.InputKit.Shared.Controls.RadioButton;

namespace ZenreVia.Pages
{
    /// <summary>
    /// (es) Página para agregar información a mostrar de cómo integrarse con otra persona para aprender.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGeneralPage : ContentPage
    {
        public TeachingCircleInformAddGeneralPage ()
		{
			// Loads the XAML layout and any page-level resources that GetResourceColor checks
			// before falling back to app resources.
			InitializeComponent ();
		}

        /// <summary>
        /// Template for each selectable option: a radio button bound to the item's name and selection state.
        /// </summary>
        private DataTemplate CreateSmsLbItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var radioButton = new RadioButton();
                radioButton.SetBinding(RadioButton.TextProperty, "Name");
                radioButton.SetBinding(RadioButton.IsCheckedProperty, "Selected");
                radioButton.Margin = new Thickness(0, 0, 10, 0);
                radioButton.SetValue(RadioButton.TextFontSizeProperty, Device.GetNamedSize(NamedSize.Small, typeof(RadioButton)));
                // The binding source is the page itself, because inside a row the BindingContext
                // is the item; the path then reaches the page's view model for the command.
                radioButton.SetBinding(RadioButton.ClickCommandProperty, new Binding("BindingContext.SelectSmsLbCommand", source: this));
                // "." binds the whole row item as the parameter, so the command knows which option
                // was clicked.
                radioButton.SetBinding(RadioButton.CommandParameterProperty, new Binding("."));
                // The first color applies in the light theme, the second in the dark theme.
                radioButton.SetAppThemeColor(RadioButton.ColorProperty, GetResourceColor("TextSecondaryColor"), GetResourceColor("DarkTextSecondaryColor"));
                radioButton.SetAppThemeColor(RadioButton.CircleColorProperty, GetResourceColor("TextPrimaryColor"), GetResourceColor("DarkTextPrimaryColor"));
                radioButton.SetAppThemeColor(RadioButton.TextColorProperty, GetResourceColor("TextPrimaryColor"), GetResourceColor("DarkTextPrimaryColor"));
                return radioButton;
            });
        }

        private Color GetResourceColor(string key)
        {
            // A page-level entry overrides an app-wide one; the cast throws if the stored value is
            // not a Color.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (Color)value;
            // The indexer throws KeyNotFoundException if the key is missing here too.
            return (Color)Application.Current.Resources[key];
        }
	}
}
