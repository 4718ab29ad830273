using ZenreVia.CustomControls;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformGeneralHasReplyPage : ContentPage
    {
        private void InitializeComponent()
        {
            global::Xamarin.Forms.Internals.INameScope nameScope = global::Xamarin.Forms.Internals.NameScope.GetNameScope(this) ?? new global::Xamarin.Forms.Internals.NameScope();
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("MainPage", this);
            if (StyleId == null)
                StyleId = "MainPage";
            MainPage = this;

            SetBinding(TitleProperty, new Binding("Title"));
            SetBinding(IconImageSourceProperty, new Binding("Icon"));
            SetBinding(IsBusyProperty, new Binding("IsBusy"));
            Visual = VisualMarker.Material;
            this.SetAppThemeColor(BackgroundColorProperty, (Color)FindStaticResource("BackgroundColor"), (Color)FindStaticResource("DarkBackgroundColor"));

            var mainGrid = new Grid();
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var loginStatus = new LoginStatus { HorizontalOptions = LayoutOptions.Fill };
            Grid.SetRow(loginStatus, 0);
            loginStatus.SetBinding(IsVisibleProperty, new Binding("IsError", converter: (IValueConverter)FindStaticResource("BoolToVisibleConverter")));
            mainGrid.Children.Add(loginStatus);

            var headerGrid = new Grid();
            Grid.SetRow(headerGrid, 1);
            headerGrid.SetBinding(IsVisibleProperty, new Binding("IsError", converter: (IValueConverter)FindStaticResource("BoolToVisibleConverter1")));
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var categoryStack = new StackLayout();
            Grid.SetColumn(categoryStack, 0);
            var categoryScroll = new ScrollView
            {
                Orientation = ScrollOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(10, 0, 10, 0)
            };
            var categoryFlex = new FlexLayout
            {
                Wrap = FlexWrap.NoWrap,
                JustifyContent = FlexJustify.Start,
                Margin = new Thickness(0, 10, 0, 0),
                VerticalOptions = LayoutOptions.Start
            };
            categoryFlex.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("ReplyLbCategories"));
            var categoryTemplate = new DataTemplate();
            var categoryTemplateLoader = new ReplyCategoryItemTemplate
            {
                parentValues = new object[] { categoryTemplate, categoryFlex, categoryScroll, categoryStack, headerGrid, mainGrid, this },
                root = this
            };
            ((global::Xamarin.Forms.Internals.IDataTemplate)categoryTemplate).LoadTemplate = categoryTemplateLoader.LoadDataTemplate;
            BindableLayout.SetItemTemplate(categoryFlex, categoryTemplate);
            categoryScroll.Content = categoryFlex;
            categoryStack.Children.Add(categoryScroll);
            headerGrid.Children.Add(categoryStack);

            var actionStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End
            };
            Grid.SetColumn(actionStack, 1);

            var smsButton = new ImageButton { WidthRequest = 25, BackgroundColor = Color.Transparent };
            smsButton.SetBinding(ImageButton.CommandProperty, new Binding("SmsCommand"));
            var smsIcon = new FontImageSource
            {
                Glyph = "\uF4A3",
                FontFamily = (string)FindStaticResource("fontawesome")
            };
            smsIcon.SetAppThemeColor(FontImageSource.ColorProperty, (Color)FindStaticResource("LinkTextColor"), (Color)FindStaticResource("DarkLinkTextColor"));
            smsButton.Source = smsIcon;
            actionStack.Children.Add(smsButton);

            var downloadButton = new ImageButton { WidthRequest = 25, BackgroundColor = Color.Transparent };
            downloadButton.SetBinding(ImageButton.CommandProperty, new Binding("DownloadCommand"));
            downloadButton.Margin = new Thickness(5, 0, 10, 0);
            var downloadIcon = new FontImageSource
            {
                Glyph = "\uF019",
                FontFamily = (string)FindStaticResource("fontawesome")
            };
            downloadIcon.SetAppThemeColor(FontImageSource.ColorProperty, (Color)FindStaticResource("LinkTextColor"), (Color)FindStaticResource("DarkLinkTextColor"));
            downloadButton.Source = downloadIcon;
            actionStack.Children.Add(downloadButton);

            headerGrid.Children.Add(actionStack);
            mainGrid.Children.Add(headerGrid);

            var userCollection = new CollectionView { Margin = new Thickness(3) };
            Grid.SetRow(userCollection, 2);
            userCollection.SetBinding(IsVisibleProperty, new Binding("IsError", converter: (IValueConverter)FindStaticResource("BoolToVisibleConverter1")));
            userCollection.SetBinding(ItemsView.EmptyViewProperty, new Binding("LoadStatus"));
            userCollection.EmptyViewTemplate = (DataTemplate)FindStaticResource("ResourceEmptyViewDataTemplateSelector");
            userCollection.SetBinding(ItemsView.ItemsSourceProperty, new Binding("UserList"));
            userCollection.SetBinding(SelectableItemsView.SelectedItemProperty, new Binding("CurrentSelectedItem"));
            userCollection.SelectionMode = SelectionMode.Single;
            userCollection.IsGrouped = false;
            userCollection.RemainingItemsThreshold = 1;
            userCollection.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreDataCommand"));
            userCollection.ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical) { ItemSpacing = 20 };
            var userTemplate = new DataTemplate();
            var userTemplateLoader = new UserItemTemplate
            {
                parentValues = new object[] { userTemplate, userCollection, mainGrid, this },
                root = this
            };
            ((global::Xamarin.Forms.Internals.IDataTemplate)userTemplate).LoadTemplate = userTemplateLoader.LoadDataTemplate;
            userCollection.ItemTemplate = userTemplate;
            mainGrid.Children.Add(userCollection);

            var busyIndicator = new ActivityIndicator
            {
                WidthRequest = 50,
                HeightRequest = 50,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(busyIndicator, 2);
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
            busyIndicator.SetBinding(IsVisibleProperty, new Binding("IsBusy"));
            mainGrid.Children.Add(busyIndicator);

            Content = mainGrid;
        }

        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
