using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.CustomControls;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformPage : ContentPage
    {
        /// <summary>
        /// Holds this page itself; assigned at the start of InitializeComponent, so it stays null
        /// until the constructor has run.
        /// </summary>
        private TeachingCircleInformPage MainPage;
        /// <summary>
        /// Created in InitializeComponent, so it is null until that has run. The empty view and
        /// item template are set on it there.
        /// </summary>
        private CollectionView InformGroupCollectionView;

        /// <summary>
        /// Builds the page in code: the error banner shows in row 0 while IsError, and the
        /// refreshable list fills row 2.
        /// </summary>
        private void InitializeComponent()
        {
            MainPage = this;

            this.SetBinding(TitleProperty, "Title");
            this.SetBinding(IconImageSourceProperty, "Icon");
            this.SetBinding(IsBusyProperty, "IsBusy");
            Visual = VisualMarker.Material;
            this.SetAppThemeColor(BackgroundColorProperty,
                (Color)Application.Current.Resources["BackgroundColor"],
                (Color)Application.Current.Resources["DarkBackgroundColor"]);

            var addToolbarItem = new ToolbarItem { Text = "添加" };
            addToolbarItem.SetBinding(MenuItem.CommandProperty, "AddCommand");
            addToolbarItem.IconImageSource = new FontImageSource
            {
                Glyph = "\uF067",
                FontFamily = Application.Current.Resources["fontawesome"] as OnPlatform<string>,
                Size = 21d
            };
            ToolbarItems.Add(addToolbarItem);

            var mainGrid = new Grid();
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // What the groups tab shows while offline or signed out: the reason, and 登录 for the latter.
            var loginStatus = new StackLayout { Padding = 20d };
            Grid.SetRow(loginStatus, 0);
            loginStatus.SetBinding(IsVisibleProperty, "IsError");
            var errorLabel = new Label { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) };
            errorLabel.SetBinding(Label.TextProperty, "ErrorMessage");
            loginStatus.Children.Add(errorLabel);
            var btnLogin = new Button { Text = "登录", HorizontalOptions = LayoutOptions.End };
            btnLogin.SetBinding(IsVisibleProperty, "IsNotLogin");
            btnLogin.Clicked += async (sender, e) => await Navigation.PushAsync(new LoginOwnerPasswordPage());
            loginStatus.Children.Add(btnLogin);
            mainGrid.Children.Add(loginStatus);

            var refreshView = new RefreshView();
            Grid.SetRow(refreshView, 2);
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommand");

            InformGroupCollectionView = new CollectionView { Margin = new Thickness(3d) };
            InformGroupCollectionView.SetBinding(ItemsView.EmptyViewProperty, "LoadStatus");
            InformGroupCollectionView.EmptyViewTemplate = new ResourceEmptyViewDataTemplateSelector
            {
                NoneTemplate = new DataTemplate(() => new Label()),
                DefaultTemplate = new DataTemplate(() => new Label { Text = "加载中..." }),
                LoadedTemplate = new DataTemplate(() => new Label { Text = "暂时没有所属的群组！" })
            };
            InformGroupCollectionView.SetBinding(ItemsView.ItemsSourceProperty, "InformGroupList");
            InformGroupCollectionView.SetBinding(SelectableItemsView.SelectedItemProperty, "CurrentSelectedItem");
            InformGroupCollectionView.SelectionMode = SelectionMode.Single;
            InformGroupCollectionView.IsGrouped = false;
            InformGroupCollectionView.ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical)
            {
                ItemSpacing = 21d
            };
            InformGroupCollectionView.ItemTemplate = new DataTemplate(LoadInformGroupItemTemplate);

            refreshView.Content = InformGroupCollectionView;
            mainGrid.Children.Add(refreshView);

            Content = mainGrid;
        }

        /// <summary>
        /// A group's row: its name, and the number of its unread informs when there are any.
        /// </summary>
        private object LoadInformGroupItemTemplate()
        {
            // The padding sits inside each row, and the 21 item spacing from the list layout is
            // added between rows.
            var grid = new Grid { Padding = new Thickness(10d) };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            var titleLabel = new Label { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)), FontAttributes = FontAttributes.Bold };
            titleLabel.SetBinding(Label.TextProperty, "Title");
            grid.Children.Add(titleLabel);
            // Column 1 is Auto, so the unread text takes only its own width and the Star title
            // column gets the rest.
            var unReadLabel = new Label { TextColor = Color.Red, VerticalOptions = LayoutOptions.Center };
            unReadLabel.SetBinding(Label.TextProperty, "UnReadText");
            Grid.SetColumn(unReadLabel, 1);
            grid.Children.Add(unReadLabel);
            return grid;
        }

    }

}
