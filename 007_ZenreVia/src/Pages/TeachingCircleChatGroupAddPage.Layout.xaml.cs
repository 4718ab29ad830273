/*
 * Builds the page in code: a search header, a keyword row with a clear button, a school picker,
 * and a group list that loads more items near its end.
 */
using System;
using System.Linq;
using ZenreVia.Comm;
using ZenreVia.CustomControls;
using XamEffects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using InputKitCheckBox = Plugin.InputKit.Shared.Controls.CheckBox;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatGroupAddPage : ContentPage
    {
        public TeachingCircleChatGroupAddPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The busy indicator shares row 3 with the list and is added after it, so it draws on top.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = Application.Current.Resources;

            MainPage = this;
            Xamarin.Forms.Internals.INameScope pageNameScope = new Xamarin.Forms.Internals.NameScope();
            Xamarin.Forms.Internals.NameScope.SetNameScope(this, pageNameScope);
            pageNameScope.RegisterName("MainPage", this);
            SetBinding(TitleProperty, "Title");
            SetBinding(IconImageSourceProperty, "Icon");
            SetBinding(IsBusyProperty, "IsBusy");
            Visual = VisualMarker.Material;
            this.SetOnAppTheme(BackgroundColorProperty, resources["BackgroundColor"], resources["DarkBackgroundColor"]);

            var layoutGrid = new Grid { RowSpacing = 0, ColumnSpacing = 0 };
            layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Header: "mine" filter and search box
            var headerGrid = new Grid();
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            Grid.SetRow(headerGrid, 0);

            var myGroupCheckBox = new InputKitCheckBox
            {
                Margin = new Thickness(5, 0, 0, 0),
                Type = InputKitCheckBox.CheckType.Material,
                Text = "我的",
                TextFontSize = 15,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(myGroupCheckBox, 0);
            myGroupCheckBox.SetOnAppTheme(InputKitCheckBox.ColorProperty, resources["TextSecondaryColor"], resources["DarkTextSecondaryColor"]);
            myGroupCheckBox.SetOnAppTheme(InputKitCheckBox.BorderColorProperty, resources["TextSecondaryColor"], resources["DarkTextSecondaryColor"]);
            myGroupCheckBox.SetOnAppTheme(InputKitCheckBox.TextColorProperty, resources["TextPrimaryColor"], resources["DarkTextPrimaryColor"]);
            myGroupCheckBox.SetBinding(InputKitCheckBox.IsCheckedProperty, "IsMy");
            myGroupCheckBox.SetBinding(InputKitCheckBox.CheckChangedCommandProperty, "MyGroupCommand");
            myGroupCheckBox.SetBinding(InputKitCheckBox.CommandParameterProperty, new Binding("."));
            headerGrid.Children.Add(myGroupCheckBox);

            TxtSearch = new SearchBar
            {
                Style = (Style)resources["TextSearchBar"],
                Placeholder = "查找圈",
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(3)
            };
            Grid.SetColumn(TxtSearch, 1);
            TxtSearch.SetBinding(SearchBar.SearchCommandProperty, "SearcherCommand");
            TxtSearch.SetBinding(SearchBar.SearchCommandParameterProperty, new Binding("Text", source: RelativeBindingSource.Self));
            headerGrid.Children.Add(TxtSearch);
            layoutGrid.Children.Add(headerGrid);

            // Current search keyword with a clear button
            var searchKeywordLayout = new StackLayout
            {
                Margin = new Thickness(10, 0, 0, 0),
                HorizontalOptions = LayoutOptions.Start,
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetRow(searchKeywordLayout, 1);
            searchKeywordLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("SearchText", converter: (IValueConverter)resources["VisibleStringConverter"]));

            var keywordLabel = new Label { FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)) };
            keywordLabel.SetOnAppTheme(Label.TextColorProperty, resources["TextPrimaryColor"], resources["DarkTextPrimaryColor"]);
            var keywordSpan = new Span { FontAttributes = FontAttributes.Bold };
            keywordSpan.SetBinding(Span.TextProperty, "SearchText");
            var formattedText = new FormattedString();
            formattedText.Spans.Add(new Span { Text = "搜索关键字：" });
            formattedText.Spans.Add(keywordSpan);
            keywordLabel.FormattedText = formattedText;
            searchKeywordLayout.Children.Add(keywordLabel);

            var deleteSearchIcon = new FontImageSource
            {
                Glyph = "\uF00D",
                FontFamily = (string)resources["fontawesome"],
                Size = 18
            };
            deleteSearchIcon.SetOnAppTheme(FontImageSource.ColorProperty, resources["LinkTextColor"], resources["DarkLinkTextColor"]);
            var deleteSearchButton = new ContentView
            {
                VerticalOptions = LayoutOptions.Center,
                IsVisible = true,
                Content = new Image
                {
                    Margin = new Thickness(3, 0, 0, 0),
                    VerticalOptions = LayoutOptions.Center,
                    Source = deleteSearchIcon
                }
            };
            deleteSearchButton.SetValue(TouchEffect.ColorProperty, Color.Green);
            deleteSearchButton.SetBinding(Commands.TapProperty, "DeleteSearchCommand");
            searchKeywordLayout.Children.Add(deleteSearchButton);
            layoutGrid.Children.Add(searchKeywordLayout);

            // School picker
            SelectSchoolControl1 = new SelectSchoolControl { HorizontalOptions = LayoutOptions.Fill };
            Grid.SetRow(SelectSchoolControl1, 2);
            SelectSchoolControl1.SetBinding(SelectSchoolControl.RootOrganizerProperty, "RootOrganizerInfo");
            SelectSchoolControl1.SetBinding(SelectSchoolControl.SchoolkeyProperty, "Schoolkey");
            SelectSchoolControl1.SetBinding(SelectSchoolControl.SelectedItemCommandProperty, "SelectedSchoolCommand");
            layoutGrid.Children.Add(SelectSchoolControl1);

            // Group list
            var groupList = new CollectionView
            {
                EmptyViewTemplate = (DataTemplate)resources["ResourceEmptyViewDataTemplateSelector"],
                SelectionMode = SelectionMode.Single,
                IsGrouped = false,
                RemainingItemsThreshold = 1,
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical) { ItemSpacing = 20 }
            };
            Grid.SetRow(groupList, 3);
            groupList.SetBinding(VisualElement.IsVisibleProperty, "IsInline");
            groupList.SetBinding(ItemsView.EmptyViewProperty, "LoadStatus");
            groupList.SetBinding(ItemsView.ItemsSourceProperty, "GroupList");
            groupList.SetBinding(SelectableItemsView.SelectedItemProperty, "CurrentSelectedItem");
            groupList.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, "LoadMoreDataCommand");

            var groupItemTemplate = new GroupItemTemplate();
            var itemTemplate = new DataTemplate(groupItemTemplate.LoadDataTemplate);
            groupItemTemplate.parentValues = new object[] { itemTemplate, groupList, layoutGrid, this };
            groupItemTemplate.root = this;
            groupList.ItemTemplate = itemTemplate;
            layoutGrid.Children.Add(groupList);

            // Busy indicator
            var busyIndicator = new ActivityIndicator
            {
                WidthRequest = 50,
                HeightRequest = 50,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(busyIndicator, 3);
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            busyIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            layoutGrid.Children.Add(busyIndicator);

            Content = layoutGrid;
        }
    }
}
