/*
 * Builds the item template for a list of send-user choices. Each item becomes a radio button bound
 * to the item's Name and Selected properties. A click runs the page binding context's
 * SelectSendUserCommand with the item itself as the parameter. Colors switch between light and
 * dark theme resource keys, looked up on the page first and then on the application.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Services;
using ZenreVia.Common;
using Acr.UserDialogs;
using InputKitRadioButton = Plugin.InputKit.Shared.Controls.RadioButton;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddLearnPage : ContentPage
    {
        public TeachingCircleInformAddLearnPage()
        {
            InitializeComponent();
            this.BindingContextChanged += TeachingCircleInformAddLearnPage_BindingContextChanged;
        }

        private DataTemplate CreateSendUserTemplate()
        {
            return new DataTemplate(() =>
            {
                var radioButton = new InputKitRadioButton();
                radioButton.SetBinding(InputKitRadioButton.TextProperty, "Name");
                radioButton.SetBinding(InputKitRadioButton.IsCheckedProperty, "Selected");
                radioButton.Margin = new Thickness(0, 0, 10, 0);
                radioButton.TextFontSize = Device.GetNamedSize(NamedSize.Small, radioButton);
                // The binding source is the page rather than the list item, so the command is read
                // from the page's BindingContext, while the item is passed through the "." binding
                // below.
                radioButton.SetBinding(InputKitRadioButton.ClickCommandProperty,
                    new Binding("BindingContext.SelectSendUserCommand", source: this));
                radioButton.SetBinding(InputKitRadioButton.CommandParameterProperty, ".");
                radioButton.SetAppThemeColor(InputKitRadioButton.ColorProperty,
                    GetResourceColor("TextSecondaryColor"), GetResourceColor("DarkTextSecondaryColor"));
                radioButton.SetAppThemeColor(InputKitRadioButton.CircleColorProperty,
                    GetResourceColor("TextPrimaryColor"), GetResourceColor("DarkTextPrimaryColor"));
                radioButton.SetAppThemeColor(InputKitRadioButton.TextColorProperty,
                    GetResourceColor("TextPrimaryColor"), GetResourceColor("DarkTextPrimaryColor"));
                return radioButton;
            });
        }

        private Color GetResourceColor(string key)
        {
            // Page resources take precedence over application resources for the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (Color)value;
            // If the key exists in neither dictionary, this indexer throws, and a non-Color value
            // fails the cast.
            return (Color)Application.Current.Resources[key];
        }
    }
}
