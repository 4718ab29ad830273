using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamControls2;
using ZenreVia.Models;
using Acr.UserDialogs;
using ZenreVia.ViewModels.RazorViewModel;
using ZenreVia.CustomControls;
using ZenreVia.Common;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformPage : ContentPage
    {
        /// <summary>
        /// Holds this page itself; assigned at the start of InitializeComponent, so it stays null
        /// until the constructor has run.
        /// </summary>
        private TeachingCircleInformPage MainPage;
        private CollectionView InformGroupCollectionView;

        public TeachingCircleInformPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the page in code: the error banner shows in row 0 and the refreshable list fills
        /// row 2, with both visibilities bound to IsError.
        /// </summary>
        private void InitializeComponent()
        {
            MainPage = this;

            SetBinding(TitleProperty, "Title");
            SetBinding(IconImageSourceProperty, "Icon");
            SetBinding(IsBusyProperty, "IsBusy");
            Visual = VisualMarker.Material;
            this.SetAppThemeColor(BackgroundColorProperty,
                (Color)Application.Current.Resources["BackgroundColor"],
                (Color)Application.Current.Resources["DarkBackgroundColor"]);

            var addToolbarItem = new ToolbarItem { Text = "添加" };
            addToolbarItem.SetBinding(MenuItem.CommandProperty, "AddCommand");
            addToolbarItem.IconImageSource = new FontImageSource
            {
                Glyph = "\uF067",
                FontFamily = (string)Application.Current.Resources["fontawesome"],
                Size = 21d
            };
            ToolbarItems.Add(addToolbarItem);

            var mainGrid = new Grid();
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var loginStatus = new LoginStatus { HorizontalOptions = LayoutOptions.Fill };
            Grid.SetRow(loginStatus, 0);
            loginStatus.SetBinding(IsVisibleProperty, new Binding("IsError",
                converter: (IValueConverter)Application.Current.Resources["BoolToVisibleConverter"]));
            mainGrid.Children.Add(loginStatus);

            var refreshView = new RefreshView();
            Grid.SetRow(refreshView, 2);
            refreshView.SetBinding(IsVisibleProperty, new Binding("IsError",
                converter: (IValueConverter)Application.Current.Resources["BoolToVisibleConverter1"]));
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommand");

            InformGroupCollectionView = new CollectionView { Margin = new Thickness(3d) };
            InformGroupCollectionView.SetBinding(IsVisibleProperty, new Binding("IsError",
                converter: (IValueConverter)Application.Current.Resources["BoolToVisibleConverter1"]));
            InformGroupCollectionView.SetBinding(ItemsView.EmptyViewProperty, "LoadStatus");
            InformGroupCollectionView.EmptyViewTemplate =
                (DataTemplate)Application.Current.Resources["ResourceEmptyViewDataTemplateSelector"];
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

    }

}
