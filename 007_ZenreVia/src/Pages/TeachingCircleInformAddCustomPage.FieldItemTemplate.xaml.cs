/*
 * Builds the row template for a selectable field list, where each row pairs a checkbox bound to
 * the item's Title and IsSelected with a text entry for its Description that can only be edited
 * while the item is selected.
 */
using System;

using ZenreVia.Abstractions;
using ZenreVia.Models;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Extensions;
using Newtonsoft.Json;
using System.Net.Http;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddCustomPage : ContentPage
    {
        DataTemplate LoadDataTemplate()
        {
            // The factory lambda runs once per displayed item, so each row gets its own controls,
            // and the binding paths resolve against that row's BindingContext.
            return new DataTemplate(() =>
            {
                // Create views with bindings for displaying each property.
                var item = new Grid { };
                // "100,*" gives the checkbox a fixed 100-unit column and the entry all remaining
                // width.
                item.ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("100,*");

                var checkBox = new Plugin.InputKit.Shared.Controls.CheckBox();
                checkBox.Type = Plugin.InputKit.Shared.Controls.CheckBox.CheckType.CircleOutline;

                // These resource keys must exist in the application resources and hold Color
                // values, otherwise creating a row fails.
                checkBox.SetAppThemeColor(Plugin.InputKit.Shared.Controls.CheckBox.ColorProperty, (Color)Application.Current.Resources["TextSecondaryColor"], (Color)Application.Current.Resources["DarkTextSecondaryColor"]);
                checkBox.SetAppThemeColor(Plugin.InputKit.Shared.Controls.CheckBox.BorderColorProperty, (Color)Application.Current.Resources["TextSecondaryColor"], (Color)Application.Current.Resources["DarkTextSecondaryColor"]);
                checkBox.SetAppThemeColor(Plugin.InputKit.Shared.Controls.CheckBox.TextColorProperty, (Color)Application.Current.Resources["TextPrimaryColor"], (Color)Application.Current.Resources["DarkTextPrimaryColor"]);
                checkBox.SetBinding(Plugin.InputKit.Shared.Controls.CheckBox.TextProperty, "Title");
                // The entry's IsEnabled below binds to this same IsSelected property, so ticking
                // the box unlocks the description field.
                checkBox.SetBinding(Plugin.InputKit.Shared.Controls.CheckBox.IsCheckedProperty, "IsSelected");
                checkBox.VerticalOptions = LayoutOptions.Center;

                item.Children.Add(checkBox);

                var entry = new Entry();
                entry.SetBinding(Entry.TextProperty, "Description");
                // The checkbox stays in the default column 0.
                Grid.SetColumn(entry, 1);
                entry.Placeholder = "输入字段说明";
                entry.SetBinding(Entry.IsEnabledProperty, "IsSelected");
                entry.VerticalOptions = LayoutOptions.Center;

                item.Children.Add(entry);

                return item;
            });
        }
    }
}
