/*
 * Builds the resource-selection page in code, binding its title, icon and busy state to the view
 * model. It registers a search result template and a search handler before laying out a four-row
 * grid: login status, filter labels with delete buttons, a table-of-contents selector, and a
 * refreshable list that pages in more items, under a busy spinner.
 */
using System;
using System.Xml.Serialization;
using ZenreVia.CustomControls;
using ZenreVia.ViewModels;
using XamEffects;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ResourceSelPage : ContentPage
	{
		public ResourceSelPage()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			MainPage = this;
			this.SetBinding(TitleProperty, "Title");
			this.SetBinding(IconImageSourceProperty, "Icon");
			this.SetBinding(IsBusyProperty, "IsBusy");
			Visual = VisualMarker.Material;
			this.SetAppThemeColor(BackgroundColorProperty,
				(Color)FindResource("BackgroundColor"),
				(Color)FindResource("DarkBackgroundColor"));

			DataTemplate searchTemplate = new DataTemplate();
			ResourceSearchTemplateLoader searchTemplateLoader = new ResourceSearchTemplateLoader
			{
				parentValues = new object[] { searchTemplate, this },
				root = this
			};
			((IDataTemplate)searchTemplate).LoadTemplate = searchTemplateLoader.LoadDataTemplate;
			Resources.Add("ResourceSearchTemplate", searchTemplate);

			CustomControls.ResourceSearchHandler searchHandler = new CustomControls.ResourceSearchHandler
			{
				Keyboard = Keyboard.Text,
				Placeholder = "查询关键字",
				ShowsResults = true
			};
			ResourceSearchHandler = searchHandler;
			searchHandler.ItemTemplate = (DataTemplate)FindResource("ResourceSearchTemplate");
			searchHandler.SetBinding(SearchHandler.CommandProperty, "SearcherCommand");
			searchHandler.SetBinding(SearchHandler.CommandParameterProperty, new Binding("Query", source: searchHandler));
			searchHandler.SetBinding(CustomControls.ResourceSearchHandler.CourseIdProperty, "CourseId");
			searchHandler.IsSearchEnabled = true;
			searchHandler.SelectedItemNavigationTarget = typeof(ResourcePage);
			Shell.SetSearchHandler(this, searchHandler);

			Grid grid = new Grid();
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

			LoginStatus loginStatus = new LoginStatus
			{
				HorizontalOptions = LayoutOptions.Fill
			};
			Grid.SetRow(loginStatus, 0);
			loginStatus.SetBinding(IsVisibleProperty, new Binding("IsError", converter: (IValueConverter)FindResource("BoolToVisibleConverter")));
			grid.Children.Add(loginStatus);

			StackLayout filterLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Margin = new Thickness(10, 0, 0, 0)
			};
			Grid.SetRow(filterLayout, 1);

			StackLayout searchTextLayout = new StackLayout
			{
				Margin = new Thickness(0, 0, 20, 0),
				HorizontalOptions = LayoutOptions.Start,
				Orientation = StackOrientation.Horizontal
			};
			searchTextLayout.SetBinding(IsVisibleProperty, new Binding("SearchText", converter: (IValueConverter)FindResource("VisibleStringConverter")));

			Label searchTextLabel = new Label
			{
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
			};
			searchTextLabel.SetAppThemeColor(Label.TextColorProperty,
				(Color)FindResource("TextPrimaryColor"),
				(Color)FindResource("DarkTextPrimaryColor"));
			FormattedString searchTextFormatted = new FormattedString();
			searchTextFormatted.Spans.Add(new Span { Text = "搜索关键字：" });
			Span searchTextSpan = new Span { FontAttributes = FontAttributes.Bold };
			searchTextSpan.SetBinding(Span.TextProperty, "SearchText");
			searchTextFormatted.Spans.Add(searchTextSpan);
			searchTextLabel.FormattedText = searchTextFormatted;
			searchTextLayout.Children.Add(searchTextLabel);

			searchTextLayout.Children.Add(CreateDeleteButton("DeleteSearchCommand"));
			filterLayout.Children.Add(searchTextLayout);

			StackLayout teacherLayout = new StackLayout
			{
				Margin = new Thickness(0, 0, 20, 0),
				HorizontalOptions = LayoutOptions.Start,
				Orientation = StackOrientation.Horizontal
			};
			teacherLayout.SetBinding(IsVisibleProperty, new Binding("TeacherName", converter: (IValueConverter)FindResource("VisibleStringConverter")));

			Label teacherLabel = new Label
			{
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
			};
			teacherLabel.SetAppThemeColor(Label.TextColorProperty,
				(Color)FindResource("TextPrimaryColor"),
				(Color)FindResource("DarkTextPrimaryColor"));
			FormattedString teacherFormatted = new FormattedString();
			teacherFormatted.Spans.Add(new Span { Text = "老师：" });
			Span teacherSpan = new Span { FontAttributes = FontAttributes.Bold };
			teacherSpan.SetBinding(Span.TextProperty, "TeacherName");
			teacherFormatted.Spans.Add(teacherSpan);
			teacherLabel.FormattedText = teacherFormatted;
			teacherLayout.Children.Add(teacherLabel);

			teacherLayout.Children.Add(CreateDeleteButton("DeleteTeacherCommand"));
			filterLayout.Children.Add(teacherLayout);
			grid.Children.Add(filterLayout);

			SelectTocControl selectTocControl = new SelectTocControl();
			SelectTocControl1 = selectTocControl;
			Grid.SetRow(selectTocControl, 2);
			selectTocControl.SetBinding(IsVisibleProperty, new Binding("IsError", converter: (IValueConverter)FindResource("BoolToVisibleConverter1")));
			selectTocControl.HorizontalOptions = LayoutOptions.Fill;
			selectTocControl.SetBinding(SelectTocControl.RootTocProperty, "RootToc");
			selectTocControl.SetBinding(SelectTocControl.SelectedItemCommandProperty, "SelectedTocCommand");
			grid.Children.Add(selectTocControl);

			RefreshView refreshView = new RefreshView();
			refreshView.SetBinding(IsVisibleProperty, new Binding("IsError", converter: (IValueConverter)FindResource("BoolToVisibleConverter1")));
			Grid.SetRow(refreshView, 3);
			refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");
			refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommand");

			CollectionView collectionView = new CollectionView
			{
				Margin = new Thickness(3)
			};
			collectionView.SetBinding(IsVisibleProperty, "IsInline");
			collectionView.SetBinding(ItemsView.EmptyViewProperty, "LoadStatus");
			collectionView.EmptyViewTemplate = (DataTemplate)FindResource("ResourceEmptyViewDataTemplateSelector");
			collectionView.SetBinding(ItemsView.ItemsSourceProperty, "ResourceItems");
			collectionView.SetBinding(SelectableItemsView.SelectedItemProperty, "CurrentSelectedItem");
			collectionView.SelectionMode = SelectionMode.Single;
			collectionView.IsGrouped = false;
			collectionView.RemainingItemsThreshold = 1;
			collectionView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, "LoadMoreDataCommand");
			collectionView.ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical)
			{
				ItemSpacing = 20
			};

			DataTemplate itemTemplate = new DataTemplate();
			ResourceItemTemplateLoader itemTemplateLoader = new ResourceItemTemplateLoader
			{
				parentValues = new object[] { itemTemplate, collectionView, refreshView, grid, this },
				root = this
			};
			((IDataTemplate)itemTemplate).LoadTemplate = itemTemplateLoader.LoadDataTemplate;
			collectionView.ItemTemplate = itemTemplate;

			refreshView.Content = collectionView;
			grid.Children.Add(refreshView);

			ActivityIndicator activityIndicator = new ActivityIndicator
			{
				WidthRequest = 50,
				HeightRequest = 50,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center
			};
			Grid.SetRow(activityIndicator, 3);
			activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
			activityIndicator.SetBinding(IsVisibleProperty, "IsBusy");
			grid.Children.Add(activityIndicator);

			Content = grid;
		}

		/// <summary>
		/// Returns a tappable glyph whose tap runs the view-model command at commandPath.
		/// </summary>
		private ContentView CreateDeleteButton(string commandPath)
		{
			ContentView button = new ContentView
			{
				VerticalOptions = LayoutOptions.Center,
				IsVisible = true
			};
			button.SetValue(TouchEffect.ColorProperty, Color.Green);
			button.SetBinding(Commands.TapProperty, commandPath);

			Image image = new Image
			{
				Margin = new Thickness(3, 0, 0, 0),
				VerticalOptions = LayoutOptions.Center
			};
			FontImageSource glyph = new FontImageSource
			{
				Glyph = "\uF00D",
				FontFamily = (string)FindResource("fontawesome"),
				Size = 18
			};
			glyph.SetAppThemeColor(FontImageSource.ColorProperty,
				(Color)FindResource("LinkTextColor"),
				(Color)FindResource("DarkLinkTextColor"));
			image.Source = glyph;
			button.Content = image;
			return button;
		}

		/// <summary>
		/// Checks page resources first, then falls back to application resources.
		/// </summary>
		private object FindResource(string key)
		{
			if (Resources.TryGetValue(key, out object value))
				return value;
			return Application.Current.Resources[key];
		}
	}
}
