/*
 * Builds the row template for a list of send-user choices: each row is a radio button that shows
 * the item's Name, tracks its Selected flag and, when clicked, passes the whole item to
 * SelectSendUserCommand on the page's binding context. Its light and dark theme colors are found
 * by resource key, first in the page's resources, then the application's.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Drawing;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Repositories;
using ZenreVia.Resources;
using ZenreVia.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using InputKit = Plugin.InputKit.Shared.Controls;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGeneralPage : ContentPage
    {
        

#pragma warning disable CS3003 // Type is not CLS-compliant
        public TeachingCircleInformAddGeneralPage(string Id, DonViModel SelectDonVi)
        {
            InitializeComponent();
        }

        private DataTemplate CreateSendUserItemTemplate()
        {
            // The factory runs for each row the list creates, so every row gets its own radio
            // button and bindings.
            return new DataTemplate(() =>
            {
                var radioButton = new InputKit.RadioButton
                {
                    Margin = new Thickness(0d, 0d, 10d, 0d),
                    TextFontSize = Device.GetNamedSize(NamedSize.Small, typeof(InputKit.RadioButton))
                };

                radioButton.SetBinding(InputKit.RadioButton.TextProperty, "Name");
                radioButton.SetBinding(InputKit.RadioButton.IsCheckedProperty, "Selected");
                // The source is the page, so the path reaches the page's BindingContext rather
                // than the row item, which is the button's own context.
                radioButton.SetBinding(InputKit.RadioButton.ClickCommandProperty,
                    new Binding("BindingContext.SelectSendUserCommand", source: this));
                // "." binds the parameter to the row item itself.
                radioButton.SetBinding(InputKit.RadioButton.CommandParameterProperty, new Binding("."));

                // SetOnAppTheme uses the first color in light theme and the second in dark; both
                // are looked up once, when the button is built.
                radioButton.SetOnAppTheme(InputKit.RadioButton.ColorProperty,
                    FindThemeColor("TextSecondaryColor"), FindThemeColor("DarkTextSecondaryColor"));
                radioButton.SetOnAppTheme(InputKit.RadioButton.CircleColorProperty,
                    FindThemeColor("TextPrimaryColor"), FindThemeColor("DarkTextPrimaryColor"));
                radioButton.SetOnAppTheme(InputKit.RadioButton.TextColorProperty,
                    FindThemeColor("TextPrimaryColor"), FindThemeColor("DarkTextPrimaryColor"));

                return radioButton;
            });
        }

        private Xamarin.Forms.Color FindThemeColor(string key)
        {
            // A key that is missing or not a Color here falls through to the application lookup;
            // if neither has it, Color.Default is returned.
            if (Resources != null && Resources.TryGetValue(key, out var pageValue) && pageValue is Xamarin.Forms.Color pageColor)
                return pageColor;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue) && appValue is Xamarin.Forms.Color appColor)
                return appColor;
            return Xamarin.Forms.Color.Default;
        }
    }
}
