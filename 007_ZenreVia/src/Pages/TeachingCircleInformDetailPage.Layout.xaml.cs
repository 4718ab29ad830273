/*
 * Builds the page in code: registers twelve item templates, hands them to a template selector,
 * then lays out a status banner, a list that loads more items near its end, and a busy spinner.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.CustomControls;

namespace ZenreVia.Pages
{
    [QueryProperty("GroupIdString", "groupId")]
    [QueryProperty("TitleString", "title")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
        private TeachingCircleInformDetailPage MainPage;
        private CollectionView InformCollectionView;

        private void InitializeComponent()
        {
            MainPage = this;

            SetBinding(TitleProperty, new Binding("Title"));
            SetBinding(IconImageSourceProperty, new Binding("Icon"));
            SetBinding(IsBusyProperty, new Binding("IsBusy"));
            Visual = VisualMarker.Material;
            this.SetAppThemeColor(BackgroundColorProperty,
                (Color)GetStaticResource("BackgroundColor"),
                (Color)GetStaticResource("DarkBackgroundColor"));

            var informInDataTemplate = new DataTemplate(LoadInformInDataTemplate);
            Resources.Add("InformInDataTemplate", informInDataTemplate);
            var outinformInDataTemplate = new DataTemplate(LoadOutinformInDataTemplate);
            Resources.Add("OutinformInDataTemplate", outinformInDataTemplate);
            var informIn1DataTemplate = new DataTemplate(LoadInformIn1DataTemplate);
            Resources.Add("InformIn1DataTemplate", informIn1DataTemplate);
            var outinformIn1DataTemplate = new DataTemplate(LoadOutinformIn1DataTemplate);
            Resources.Add("OutinformIn1DataTemplate", outinformIn1DataTemplate);
            var informIn2DataTemplate = new DataTemplate(LoadInformIn2DataTemplate);
            Resources.Add("InformIn2DataTemplate", informIn2DataTemplate);
            var outinformIn2DataTemplate = new DataTemplate(LoadOutinformIn2DataTemplate);
            Resources.Add("OutinformIn2DataTemplate", outinformIn2DataTemplate);
            var informIn3DataTemplate = new DataTemplate(LoadInformIn3DataTemplate);
            Resources.Add("InformIn3DataTemplate", informIn3DataTemplate);
            var outinformIn3DataTemplate = new DataTemplate(LoadOutinformIn3DataTemplate);
            Resources.Add("OutinformIn3DataTemplate", outinformIn3DataTemplate);
            var informIn4DataTemplate = new DataTemplate(LoadInformIn4DataTemplate);
            Resources.Add("InformIn4DataTemplate", informIn4DataTemplate);
            var outinformIn4DataTemplate = new DataTemplate(LoadOutinformIn4DataTemplate);
            Resources.Add("OutinformIn4DataTemplate", outinformIn4DataTemplate);
            var informIn5DataTemplate = new DataTemplate(LoadInformIn5DataTemplate);
            Resources.Add("InformIn5DataTemplate", informIn5DataTemplate);
            var outinformIn5DataTemplate = new DataTemplate(LoadOutinformIn5DataTemplate);
            Resources.Add("OutinformIn5DataTemplate", outinformIn5DataTemplate);

            var templateSelector = new MyInformTemplateSelector
            {
                InformInDataTemplate = informInDataTemplate,
                OutinformInDataTemplate = outinformInDataTemplate,
                InformIn1DataTemplate = informIn1DataTemplate,
                OutinformIn1DataTemplate = outinformIn1DataTemplate,
                InformIn2DataTemplate = informIn2DataTemplate,
                OutinformIn2DataTemplate = outinformIn2DataTemplate,
                InformIn3DataTemplate = informIn3DataTemplate,
                OutinformIn3DataTemplate = outinformIn3DataTemplate,
                InformIn4DataTemplate = informIn4DataTemplate,
                OutinformIn4DataTemplate = outinformIn4DataTemplate,
                InformIn5DataTemplate = informIn5DataTemplate,
                OutinformIn5DataTemplate = outinformIn5DataTemplate
            };
            Resources.Add("MyInformTemplateSelector", templateSelector);

            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var loginStatus = new LoginStatus
            {
                HorizontalOptions = LayoutOptions.Fill
            };
            Grid.SetRow(loginStatus, 0);
            loginStatus.SetBinding(IsVisibleProperty,
                new Binding("IsError", converter: (IValueConverter)GetStaticResource("BoolToVisibleConverter")));
            grid.Children.Add(loginStatus);

            InformCollectionView = new CollectionView
            {
                Margin = new Thickness(3),
                SelectionMode = SelectionMode.None,
                IsGrouped = false,
                RemainingItemsThreshold = 1,
                ItemTemplate = templateSelector,
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical) { ItemSpacing = 20 }
            };
            Grid.SetRow(InformCollectionView, 2);
            InformCollectionView.SetBinding(IsVisibleProperty,
                new Binding("IsError", converter: (IValueConverter)GetStaticResource("BoolToVisibleConverter1")));
            InformCollectionView.SetBinding(ItemsView.EmptyViewProperty, new Binding("LoadStatus"));
            InformCollectionView.EmptyViewTemplate = (DataTemplate)GetStaticResource("ResourceEmptyViewDataTemplateSelector");
            InformCollectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("InformItems"));
            InformCollectionView.SetBinding(SelectableItemsView.SelectedItemProperty, new Binding("CurrentSelectedItem"));
            InformCollectionView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreDataCommand"));
            grid.Children.Add(InformCollectionView);

            var activityIndicator = new ActivityIndicator
            {
                WidthRequest = 50,
                HeightRequest = 50,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(activityIndicator, 2);
            activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
            activityIndicator.SetBinding(IsVisibleProperty, new Binding("IsBusy"));
            grid.Children.Add(activityIndicator);

            Content = grid;
        }

        private object GetStaticResource(string key)
        {
            // Page resources are checked first, so they override application resources with the
            // same key.
            if (Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            return Application.Current.Resources[key];
        }
    }
}
