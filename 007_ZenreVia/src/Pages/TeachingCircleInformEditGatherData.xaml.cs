/*
 * Builds the view for one gather-data group: a header with the group's Index in a badge and its
 * Name beside it, and below it an indented list with one generated view per entry in the group's
 * DataItems. Every binding path resolves against the binding context the returned grid inherits,
 * so that context is expected to be a group object.
 */
using System;
using ZenreVia.Model.API.Response;
using ZenreVia.Request;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using XamControls2;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformEditGatherDataPage : ContentPage
    {
        private Grid CreateGatherDataGroupView()
        {
            // Only column 0 is filled, and being star-width it takes the remaining width; row 0
            // holds the header and row 1 the items.
            var grid = new Grid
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
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            var headerLayout = new StackLayout { Orientation = StackOrientation.Horizontal };

            var indexBadge = new Badge
            {
                HorizontalOptions = LayoutOptions.Start,
                BackgroundColor = Color.DeepSkyBlue
            };
            indexBadge.SetBinding(Badge.BadgeTextProperty, "Index");
            indexBadge.SetValue(Badge.BadgeTextColorProperty, Color.White);
            indexBadge.SetValue(Badge.BadgeFontSizeProperty, 15d);
            headerLayout.Children.Add(indexBadge);

            var nameLabel = new Label();
            nameLabel.SetBinding(Label.TextProperty, "Name");
            headerLayout.Children.Add(nameLabel);

            grid.Children.Add(headerLayout, 0, 0);

            var dataItemsLayout = new StackLayout
            {
                StyleId = "StackLayoutDataItems",
                Margin = new Thickness(20, 0, 0, 0)
            };
            dataItemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "DataItems");
            dataItemsLayout.IsEnabled = true;

            // While IsEnd matches the trigger value, the items list is disabled; when it stops
            // matching, Xamarin.Forms restores IsEnabled to the true set above.
            var endTrigger = new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding("IsEnd"),
                Value = "True"
            };
            endTrigger.Setters.Add(new Setter { Property = VisualElement.IsEnabledProperty, Value = false });
            dataItemsLayout.Triggers.Add(endTrigger);

            // Each entry in DataItems gets a fresh view from CreateGatherDataItemView, bound to
            // that entry.
            BindableLayout.SetItemTemplate(dataItemsLayout, new DataTemplate(CreateGatherDataItemView));

            grid.Children.Add(dataItemsLayout, 0, 1);

            return grid;
        }
    }
}
