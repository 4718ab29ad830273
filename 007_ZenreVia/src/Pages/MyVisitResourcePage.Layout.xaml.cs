/*
 * Builds the page in code: a course picker header, a pull-to-refresh resource list bound to the
 * view model, and a busy spinner over the list row.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZenreVia.Pages
{
    public partial class MyVisitResourcePage : ContentPage
    {
        public MyVisitResourcePage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            MainPage = this;
            if (StyleId == null)
            {
                StyleId = "MainPage";
            }

            Resources = new ResourceDictionary();
            SetBinding(TitleProperty, "Title");
            SetBinding(IconImageSourceProperty, "Icon");
            SetBinding(IsBusyProperty, "IsBusy");
            Visual = VisualMarker.Material;
            this.SetOnAppTheme<object>(BackgroundColorProperty,
                GetStaticResource("BackgroundColor"),
                GetStaticResource("DarkBackgroundColor"));

            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var header = new StackLayout();
            Grid.SetRow(header, 0);
            Grid.SetColumn(header, 0);

            var coursePicker = new Picker
            {
                StyleId = "CoursePicker",
                Title = "课程",
                WidthRequest = 250d,
                ItemDisplayBinding = new Binding("Title"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End
            };
            CoursePicker = coursePicker;
            coursePicker.SetBinding(Picker.ItemsSourceProperty, "VisitCourseList");
            coursePicker.SetOnAppTheme<object>(Picker.TitleColorProperty,
                GetStaticResource("TextPrimaryColor"),
                GetStaticResource("DarkTextPrimaryColor"));
            coursePicker.SetOnAppTheme<object>(Picker.TextColorProperty,
                GetStaticResource("TextPrimaryColor"),
                GetStaticResource("DarkTextPrimaryColor"));
            coursePicker.SetDynamicResource(BackgroundColorProperty, "ButtonBackgroundColor");
            coursePicker.SelectedIndexChanged += CoursePicker_OnSelectedIndexChanged;
            header.Children.Add(coursePicker);
            grid.Children.Add(header);

            var refreshView = new RefreshView();
            Grid.SetColumn(refreshView, 0);
            Grid.SetRow(refreshView, 1);
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommand");

            var resourceList = new CollectionView
            {
                Margin = new Thickness(3d),
                SelectionMode = SelectionMode.Single,
                IsGrouped = false,
                RemainingItemsThreshold = 1,
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical) { ItemSpacing = 20d }
            };
            resourceList.SetBinding(IsVisibleProperty, "IsInline");
            resourceList.SetBinding(ItemsView.ItemsSourceProperty, "ResourceItems");
            resourceList.SetBinding(SelectableItemsView.SelectedItemProperty, "CurrentSelectedItem");
            resourceList.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, "LoadMoreDataCommand");

            var itemTemplate = new DataTemplate();
            var itemTemplateLoader = new ItemTemplateLoader
            {
                parentValues = new object[] { itemTemplate, resourceList, refreshView, grid, this },
                root = this
            };
            ((IDataTemplate)itemTemplate).LoadTemplate = itemTemplateLoader.LoadDataTemplate;
            resourceList.ItemTemplate = itemTemplate;

            refreshView.Content = resourceList;
            grid.Children.Add(refreshView);

            var busyIndicator = new ActivityIndicator
            {
                WidthRequest = 50d,
                HeightRequest = 50d,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(busyIndicator, 1);
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            busyIndicator.SetBinding(IsVisibleProperty, "IsBusy");
            grid.Children.Add(busyIndicator);

            Content = grid;
        }

        private static object GetStaticResource(string key)
        {
            // Read once while the page is built, so later changes to these application resources
            // don't reach this page.
            return Application.Current.Resources[key];
        }
    }
}
