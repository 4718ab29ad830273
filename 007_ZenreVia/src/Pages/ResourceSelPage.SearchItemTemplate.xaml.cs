/*
 * Sets up a modal page whose search handler shows each result as a padded, theme-colored label
 * bound to KeyWord, and whose table-of-contents control calls SelectToc, which closes the modal on
 * the main thread and then opens the chosen resource page.
 */
using System;
using ZenreVia.CustomControls;
using ZenreVia.Handler;
using ZenreVia.Helper;
using ZenreVia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResourceSelPage : ContentPage
    {
        public ResourceSelPage()
    {
            InitializeComponent();
            // DataTemplate calls the factory once per rendered item, so each result gets its own
            // label and grid.
            ResourceSearchHandler.ItemTemplate = new DataTemplate(CreateSearchItem);
            SelectTocControl1.SelectTocFunc = SelectToc;
        }

        private View CreateSearchItem()
        {
            var label = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Subtitle, typeof(Label))
            };
            label.SetBinding(Label.TextProperty, "KeyWord");
            // A key found in neither resource dictionary yields null for that theme's color.
            label.SetOnAppTheme(Label.TextColorProperty, FindResource("SearchTemplateTextColor"), FindResource("DarkSearchTemplateTextColor"));

            var grid = new Grid { Padding = new Thickness(10) };
            grid.Children.Add(label);
            return grid;
        }

        private object FindResource(string key)
        {
            // Page resources are checked first, so they override an application resource with the
            // same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        private void SelectToc(Models.ResourceIndexPojo obj)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // A null selection leaves the modal open and does nothing.
                if (obj == null) return;
                // The pop is awaited before the new page opens, so the modal is gone first.
                await this.Navigation.PopModalAsync();
                FlyoutPageHelper.OpenPage(new ResourcePage(obj.BookCode, obj.HymnCode,-1));
            });
        }
    }
}
