/*
 * Builds, in code, the view for one gathered-data item: a grid whose first row shows the item's
 * Index in a blue badge beside its Name, and whose next two rows repeat child views over its
 * AttachmentLb and AttachmentPickFileItems collections. The bindings name properties of the
 * binding context, so the view shows whatever item it is given.
 */
using Xamarin.Forms;
using XamControls2;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformEditGatherDataPage : ContentPage
    {
        private object LoadGatherDataTemplate()
        {
            // Each of the three auto-height rows holds one section, in order, and every section
            // sits in the star column 0, so it takes the width left over.
            Grid grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            StackLayout headerLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetColumn(headerLayout, 0);
            Grid.SetRow(headerLayout, 0);

            Badge badge = new Badge
            {
                HorizontalOptions = LayoutOptions.Start,
                BackgroundColor = Color.DeepSkyBlue
            };
            // The badge's text comes from the item's Index, while its text color and font size of
            // 15 are fixed.
            badge.SetBinding(Badge.BadgeTextProperty, "Index");
            badge.SetValue(Badge.BadgeTextColorProperty, Color.White);
            badge.SetValue(Badge.BadgeFontSizeProperty, 15d);
            headerLayout.Children.Add(badge);

            Label nameLabel = new Label();
            nameLabel.SetBinding(Label.TextProperty, "Name");
            headerLayout.Children.Add(nameLabel);

            grid.Children.Add(headerLayout);

            StackLayout stackLayoutLb = new StackLayout
            {
                StyleId = "StackLayoutLb",
                Margin = new Thickness(20, 0, 0, 0),
                Orientation = StackOrientation.Horizontal,
                IsVisible = true
            };
            Grid.SetColumn(stackLayoutLb, 0);
            Grid.SetRow(stackLayoutLb, 1);
            // One child view is made for each entry of AttachmentLb, laid out side by side and
            // indented 20 units from the left.
            stackLayoutLb.SetBinding(BindableLayout.ItemsSourceProperty, "AttachmentLb");

            // This overrides the IsVisible set above: while IsEnd matches "True" the attachment
            // row is hidden, and it shows again once that no longer holds.
            DataTrigger endTrigger = new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding("IsEnd"),
                Value = "True"
            };
            endTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.IsVisibleProperty,
                Value = false
            });
            stackLayoutLb.Triggers.Add(endTrigger);

            // The DataTemplate calls LoadAttachmentLbTemplate each time it creates a child view,
            // so each entry gets its own view.
            BindableLayout.SetItemTemplate(stackLayoutLb, new DataTemplate(LoadAttachmentLbTemplate));
            grid.Children.Add(stackLayoutLb);

            StackLayout stackLayoutFile = new StackLayout
            {
                StyleId = "StackLayoutFile",
                Margin = new Thickness(20, 0, 0, 0),
                Orientation = StackOrientation.Vertical
            };
            Grid.SetColumn(stackLayoutFile, 0);
            Grid.SetRow(stackLayoutFile, 2);
            // Picked-file entries stack vertically in the third row, and each is built by
            // LoadAttachmentFileTemplate.
            stackLayoutFile.SetBinding(BindableLayout.ItemsSourceProperty, "AttachmentPickFileItems");
            BindableLayout.SetItemTemplate(stackLayoutFile, new DataTemplate(LoadAttachmentFileTemplate));
            grid.Children.Add(stackLayoutFile);

            return grid;
        }
    }
}
