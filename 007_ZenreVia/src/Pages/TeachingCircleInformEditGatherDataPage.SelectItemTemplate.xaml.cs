/*
 * Builds the check box shown for each data item, colors it for light and dark themes from
 * resources, binds its text and checked state to the item's Name and IsSelected, and sends check
 * changes to SelectedItemCommand on the StackLayoutDataItems binding context with the item as
 * parameter.
 */
namespace ZenreVia.Pages
{
    using System;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class TeachingCircleInformEditGatherDataPage : ContentPage
    {
        private object LoadDataTemplate()
        {
            var checkBox = new Plugin.InputKit.Shared.Controls.CheckBox()
            {
                Margin = new Xamarin.Forms.Thickness(0.0, 0.0, 30.0, 0.0),
                Type = Plugin.InputKit.Shared.Controls.CheckBox.CheckType.Material
            };
            // Each SetOnAppTheme call gives the light-theme resource first and the dark-theme one
            // second.
            checkBox.SetOnAppTheme<object>(Plugin.InputKit.Shared.Controls.CheckBox.ColorProperty, FindResource("TextSecondaryColor"), FindResource("DarkTextSecondaryColor"));
            checkBox.SetOnAppTheme<object>(Plugin.InputKit.Shared.Controls.CheckBox.BorderColorProperty, FindResource("TextSecondaryColor"), FindResource("DarkTextSecondaryColor"));
            checkBox.SetOnAppTheme<object>(Plugin.InputKit.Shared.Controls.CheckBox.TextColorProperty, FindResource("TextPrimaryColor"), FindResource("DarkTextPrimaryColor"));
            checkBox.SetBinding(Plugin.InputKit.Shared.Controls.CheckBox.TextProperty, new Xamarin.Forms.Binding("Name"));
            checkBox.SetValue(Plugin.InputKit.Shared.Controls.CheckBox.TextFontSizeProperty, 15.0);
            checkBox.SetBinding(Plugin.InputKit.Shared.Controls.CheckBox.IsCheckedProperty, new Xamarin.Forms.Binding("IsSelected"));
            checkBox.SetValue(Xamarin.Forms.View.VerticalOptionsProperty, Xamarin.Forms.LayoutOptions.Center);
            // The source is StackLayoutDataItems because the check box's own binding context is
            // the item, so the command must be read from the layout's context.
            checkBox.SetBinding(Plugin.InputKit.Shared.Controls.CheckBox.CheckChangedCommandProperty, new Xamarin.Forms.Binding("BindingContext.SelectedItemCommand", source: StackLayoutDataItems));
            // Binding "." passes the whole item as the command parameter, not one of its
            // properties.
            checkBox.SetBinding(Plugin.InputKit.Shared.Controls.CheckBox.CommandParameterProperty, new Xamarin.Forms.Binding("."));
            return checkBox;
        }

        private object FindResource(string key)
        {
            // Page resources win over application resources that use the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }
    }
}
