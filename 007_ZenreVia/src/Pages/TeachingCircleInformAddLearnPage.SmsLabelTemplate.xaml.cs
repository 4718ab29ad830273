/*
 * Builds in code the item template for a list of SMS label choices. Each item becomes a radio
 * button whose text and checked state come from its Name and Selected. A click runs the page view
 * model's SelectSmsLbCommand with that item. Colors switch with the light or dark theme.
 */
using static ZenreVia.Services.ServiceHelp;

using TorsavioLib.Api;

using TorsavioCommon.Node;
using TorsavioCommon.Key;
using TorsavioCommon.Notification;
using TorsavioCommon.Signal;
using TorsavioCommon.Signal.Dto;

using TorsavioLib.DataLayer.Doc.Models;

using TorsavioLib.Pages.Task.Dto;

using ZenreVia.Common.Pages;

using ZenreVia.Common.Models;
using TorsavioLocalization;
using TorsavioUILib;
using ZenreVia.Resources;

using ZenreVia.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Plugin.InputKit.Shared.Controls;
using ZenreVia.Services;
using TorsavioLib.DataLayer.Apis;

using RadioButton = Plugin.InputKit.Shared.Controls.RadioButton;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddLearnPage : ContentPage
    {
        private DataTemplate CreateSmsLabelTemplate()
        {
            // Looks in the page's own resources first, then in Application.Current.Resources. The
            // application indexer throws KeyNotFoundException if the key is missing there too.
            object FindResource(string key) =>
                Resources != null && Resources.TryGetValue(key, out var value)
                    ? value
                    : Application.Current.Resources[key];

            // The factory runs once for each rendered item, so every item gets its own radio
            // button.
            return new DataTemplate(() =>
            {
                var radioButton = new RadioButton
                {
                    Margin = new Thickness(0, 0, 10, 0),
                    TextFontSize = Device.GetNamedSize(NamedSize.Small, typeof(RadioButton))
                };

                radioButton.SetBinding(RadioButton.TextProperty, "Name");
                radioButton.SetBinding(RadioButton.IsCheckedProperty, "Selected");
                // The source is the page, so the path reaches the page's view model rather than
                // the item.
                radioButton.SetBinding(RadioButton.ClickCommandProperty, new Binding("BindingContext.SelectSmsLbCommand", source: this));
                // "." passes the whole item object as the command parameter.
                radioButton.SetBinding(RadioButton.CommandParameterProperty, ".");

                // The light-theme value comes first and the dark-theme value second.
                radioButton.SetOnAppTheme(RadioButton.ColorProperty, FindResource("TextSecondaryColor"), FindResource("DarkTextSecondaryColor"));
                radioButton.SetOnAppTheme(RadioButton.CircleColorProperty, FindResource("TextPrimaryColor"), FindResource("DarkTextPrimaryColor"));
                radioButton.SetOnAppTheme(RadioButton.TextColorProperty, FindResource("TextPrimaryColor"), FindResource("DarkTextPrimaryColor"));

                return radioButton;
            });
        }
    }
}
