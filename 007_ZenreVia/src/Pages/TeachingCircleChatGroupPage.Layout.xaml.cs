/*
 * Builds the chat group page's layout in code: a grid with a login status banner and a
 * pull-to-refresh grouped list, each bound by name to the binding context. A scroll handler tells
 * the view model when the list's last item comes into view.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using XamControls2;
using ZenreVia.CustomControls;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleChatGroupPage : ContentPage
    {
        public TeachingCircleChatGroupPage()
        {
            InitializeComponent();
            MainPage = this;
            // This lookup runs after InitializeComponent, which registers the list in the page's
            // name scope.
            InformGroupCollectionView = this.FindByName<CollectionView>("InformGroupCollectionView");
        }

        private void InitializeComponent()
        {
            var grid = new Grid();
            var loginStatus = new LoginStatus();
            var refreshView = new RefreshView();
            var collectionView = new CollectionView();

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("MainPage", this);
            if (StyleId == null)
            {
                StyleId = "MainPage";
            }
            nameScope.RegisterName("InformGroupCollectionView", collectionView);
            if (collectionView.StyleId == null)
            {
                collectionView.StyleId = "InformGroupCollectionView";
            }
            MainPage = this;
            InformGroupCollectionView = collectionView;

            SetBinding(TitleProperty, new Binding("Title"));
            SetBinding(IconImageSourceProperty, new Binding("Icon"));
            SetBinding(IsBusyProperty, new Binding("IsBusy"));
            Visual = VisualMarker.Material;
            this.SetAppThemeColor(BackgroundColorProperty,
                (Color)Application.Current.Resources["BackgroundColor"],
                (Color)Application.Current.Resources["DarkBackgroundColor"]);

            grid.ColumnSpacing = 0;
            grid.RowSpacing = 0;
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            Grid.SetRow(loginStatus, 0);
            loginStatus.HorizontalOptions = LayoutOptions.Fill;
            loginStatus.SetBinding(IsVisibleProperty, new Binding("IsError",
                converter: (IValueConverter)Application.Current.Resources["BoolToVisibleConverter"]));
            grid.Children.Add(loginStatus);

            Grid.SetRow(refreshView, 2);
            refreshView.SetBinding(IsVisibleProperty, new Binding("IsError",
                converter: (IValueConverter)Application.Current.Resources["BoolToVisibleConverter1"]));
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing"));
            refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshCommand"));

            collectionView.Margin = new Thickness(3);
            collectionView.SetBinding(IsVisibleProperty, new Binding("IsError",
                converter: (IValueConverter)Application.Current.Resources["BoolToVisibleConverter1"]));
            collectionView.SetBinding(ItemsView.EmptyViewProperty, new Binding("LoadStatus"));
            collectionView.EmptyViewTemplate = (DataTemplate)Application.Current.Resources["ResourceEmptyViewDataTemplateSelector"];
            collectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("ChatGroupList"));
            collectionView.SetBinding(SelectableItemsView.SelectedItemProperty, new Binding("CurrentSelectedItem"));
            collectionView.SelectionMode = SelectionMode.Single;
            collectionView.IsGrouped = true;
            collectionView.RemainingItemsThreshold = 1;
            collectionView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreDataCommand"));
            collectionView.ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical) { ItemSpacing = 21 };
            collectionView.GroupHeaderTemplate = new DataTemplate(new GroupHeaderTemplateLoader { root = this }.LoadDataTemplate);
            collectionView.ItemTemplate = new DataTemplate(new ItemTemplateLoader { root = this }.LoadDataTemplate);

            refreshView.Content = collectionView;
            grid.Children.Add(refreshView);

            Content = grid;
        }

        private async void InformGroupCollectionView_Scrolled(object sender, ItemsViewScrolledEventArgs e)
        {
            var view = (CollectionView)sender;
            if (view.ItemsSource == null)
            {
                return;
            }

            if ((MainPage.BindingContext as ChatGroupPageViewModel).IsListScrolledToEnd == true)
            {
                (MainPage.BindingContext as ChatGroupPageViewModel).IsListScrolledToEnd = false;
            }
            
            var items = (ComputedList<ChatGroupViewModel>)view.ItemsSource;
            // The end flag was cleared above and is set again here. With 10 items, a last visible
            // index of 9 sets it.
            if (e.LastVisibleItemIndex >= items.Count - 1)
            {
                (MainPage.BindingContext as ChatGroupPageViewModel).IsListScrolledToEnd = true;
            }
        }
    }
}
