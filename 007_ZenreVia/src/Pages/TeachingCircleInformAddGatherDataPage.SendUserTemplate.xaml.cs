/*
 * Builds and themes the radio-button template for this page's list of send users. Each button
 * shows an item's Name and reflects its Selected flag. On click, it hands the item to a command on
 * MainPage's binding context. Colours follow the light or dark theme, looked up first in page
 * resources and then in application resources.
 */
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using InputKitRadioButton = Plugin.InputKit.Shared.Controls.RadioButton;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGatherDataPage : ContentPage
    {
        public TeachingCircleInformAddGatherDataPage()
        {
            InitializeComponent();
        }

        private DataTemplate CreateSendUserTemplate()
        {
            return new DataTemplate(() =>
            {
                var radioButton = new InputKitRadioButton();
                radioButton.SetBinding(InputKitRadioButton.TextProperty, "Name");
                radioButton.SetBinding(InputKitRadioButton.IsCheckedProperty, "Selected");
                radioButton.Margin = new Thickness(0, 0, 10, 0);
                radioButton.TextFontSize = Device.GetNamedSize(NamedSize.Small, typeof(InputKitRadioButton));
                // An item template's binding context is the item itself, so the command is bound
                // through MainPage's BindingContext instead.
                radioButton.SetBinding(InputKitRadioButton.ClickCommandProperty,
                    new Binding("BindingContext.SelectSendUserCommand", source: MainPage));
                // "." passes the whole bound item as the command parameter.
                radioButton.SetBinding(InputKitRadioButton.CommandParameterProperty, new Binding("."));
                // Each colour pair gives the light-theme value first and the dark-theme value
                // second.
                radioButton.SetOnAppTheme(InputKitRadioButton.ColorProperty,
                    GetResource("TextSecondaryColor"), GetResource("DarkTextSecondaryColor"));
                radioButton.SetOnAppTheme(InputKitRadioButton.CircleColorProperty,
                    GetResource("TextPrimaryColor"), GetResource("DarkTextPrimaryColor"));
                radioButton.SetOnAppTheme(InputKitRadioButton.TextColorProperty,
                    GetResource("TextPrimaryColor"), GetResource("DarkTextPrimaryColor"));
                return radioButton;
            });
        }

        private object GetResource(string key)
        {
            // Page-level resources take precedence, and otherwise the key is read from the
            // application's dictionary.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
