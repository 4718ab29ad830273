/*
 * Builds the item template for a list of SMS labels, in which each item is shown as a radio button
 * bound to the item's Name and Selected. A click runs SelectSmsLbCommand from MainPage's binding
 * context, with the item as its parameter. Theme colours come from GetResourceColor.
 */
using ZenreVia.Effect;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services.PopupServices;
using ZenreVia.ViewModels;
using Plugin.InputKit.Shared.Controls;
using Plugin.Settings;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamControls2;
using XamEffects;
using XamEffects.Key;
using RadioButton = Plugin.InputKit.Shared.Controls.RadioButton;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGatherDataPage : ContentPage
    {
        public TeachingCircleInformAddGatherDataPage()
        {
            InitializeComponent();
        }

        private DataTemplate CreateSmsLbItemTemplate()
        {
            // The factory runs once per item, so each item gets its own RadioButton.
            return new DataTemplate(() =>
            {
                var radioButton = new RadioButton
                {
                    Margin = new Thickness(0, 0, 10, 0),
                    TextFontSize = Device.GetNamedSize(NamedSize.Small, typeof(RadioButton))
                };
                radioButton.SetBinding(RadioButton.TextProperty, "Name");
                radioButton.SetBinding(RadioButton.IsCheckedProperty, "Selected");
                // The item is the default binding context, so the command path is given an
                // explicit source and is resolved against MainPage instead.
                radioButton.SetBinding(RadioButton.ClickCommandProperty, new Binding("BindingContext.SelectSmsLbCommand", source: MainPage));
                // "." passes the whole bound item, not one of its properties.
                radioButton.SetBinding(RadioButton.CommandParameterProperty, new Binding("."));
                // The first colour is used in the light theme and the second in the dark theme.
                radioButton.SetAppThemeColor(RadioButton.ColorProperty, GetResourceColor("TextSecondaryColor"), GetResourceColor("DarkTextSecondaryColor"));
                radioButton.SetAppThemeColor(RadioButton.CircleColorProperty, GetResourceColor("TextPrimaryColor"), GetResourceColor("DarkTextPrimaryColor"));
                radioButton.SetAppThemeColor(RadioButton.TextColorProperty, GetResourceColor("TextPrimaryColor"), GetResourceColor("DarkTextPrimaryColor"));
                return radioButton;
            });
        }

        private Color GetResourceColor(string key)
        {
            // Page resources take priority over application resources with the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value) && value is Color color)
                return color;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue) && appValue is Color appColor)
                return appColor;
            // Reached when neither dictionary has the key or its value is not a Color.
            return Color.Default;
        }
    }
}
