/*
 * Builds the video page in code: a Shell title bar with a tappable subject selector, then a
 * horizontal category strip above a video list.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Model;
using ZenreVia.ViewModels;
using Xamarin.Forms.PancakeView;
using ZenreVia.Common;
using ZenreVia.Resources.Strings;
using System.Linq.Expressions;
using ZenreVia.Effect;
using XamEffects;
using ZenreVia.CustomControls;

namespace ZenreVia.Pages
{
    public partial class StudentVideoPage : ContentPage
    {
        public StudentVideoPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bindings resolve by name against BindingContext; with a threshold of 1,
        /// LoadMoreDataCommand runs as the list nears its last item.
        /// </summary>
        private void InitializeComponent()
        {
            MainPage = this;
            if (StyleId == null)
            {
                StyleId = "MainPage";
            }

            SetBinding(TitleProperty, new Binding("Title"));
            SetBinding(IconImageSourceProperty, new Binding("Icon"));
            SetBinding(IsBusyProperty, new Binding("IsBusy"));
            Visual = VisualMarker.Material;
            this.SetAppThemeColor(BackgroundColorProperty,
                (Color)Application.Current.Resources["BackgroundColor"],
                (Color)Application.Current.Resources["DarkBackgroundColor"]);

            // Title bar
            var titleGrid = new Grid();
            titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var titleLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalOptions = LayoutOptions.Center,
                Style = (Style)Application.Current.Resources["Title"],
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
            };
            titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
            Grid.SetColumn(titleLabel, 0);
            titleGrid.Children.Add(titleLabel);

            var subjectStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 0, 10, 0)
            };
            Grid.SetColumn(subjectStack, 1);
            subjectStack.GestureRecognizers.Add(new TapGestureRecognizer { Command = CommonViewModel.SelectSubjectCommand });

            var subjectLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                HorizontalTextAlignment = TextAlignment.End,
                WidthRequest = 180,
                Style = (Style)Application.Current.Resources["Title"],
                TextDecorations = TextDecorations.Underline,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            subjectLabel.SetBinding(Label.TextProperty, new Binding("SubjectName"));
            subjectStack.Children.Add(subjectLabel);

            var dropDownIcon = new FontImageSource
            {
                Glyph = "\uF0D7",
                FontFamily = (string)Application.Current.Resources["fontawesome"],
                Size = 21
            };
            dropDownIcon.SetAppThemeColor(FontImageSource.ColorProperty,
                (Color)Application.Current.Resources["HeadTitleColor"],
                (Color)Application.Current.Resources["DarkHeadTitleColor"]);
            var dropDownImage = new Image
            {
                VerticalOptions = LayoutOptions.Center,
                Source = dropDownIcon
            };
            subjectStack.Children.Add(dropDownImage);
            titleGrid.Children.Add(subjectStack);

            Shell.SetTitleView(this, titleGrid);

            // Page content
            var contentGrid = new Grid();
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var loginStatus = new LoginStatus
            {
                HorizontalOptions = LayoutOptions.Fill
            };
            Grid.SetRow(loginStatus, 0);
            loginStatus.SetBinding(IsVisibleProperty, new Binding("IsError",
                converter: (IValueConverter)Application.Current.Resources["BoolToVisibleConverter"]));
            contentGrid.Children.Add(loginStatus);

            var categoryStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(categoryStack, 1);
            categoryStack.SetBinding(IsVisibleProperty, new Binding("IsError",
                converter: (IValueConverter)Application.Current.Resources["BoolToVisibleConverter1"]));

            var categoryScroll = new ScrollView
            {
                Orientation = ScrollOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(10, 0, 10, 0)
            };

            var categoryLayout = new FlexLayout
            {
                Wrap = FlexWrap.NoWrap,
                JustifyContent = FlexJustify.Start,
                Margin = new Thickness(0, 10, 0, 0),
                VerticalOptions = LayoutOptions.Start
            };
            categoryLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("VideoCategories"));

            var categoryTemplateLoader = new VideoCategoryDataTemplate { root = this };
            var categoryTemplate = new DataTemplate(categoryTemplateLoader.LoadDataTemplate);
            categoryTemplateLoader.parentValues = new object[] { categoryTemplate, categoryLayout, categoryScroll, categoryStack, contentGrid, this };
            BindableLayout.SetItemTemplate(categoryLayout, categoryTemplate);

            categoryScroll.Content = categoryLayout;
            categoryStack.Children.Add(categoryScroll);
            contentGrid.Children.Add(categoryStack);

            var videoList = new CollectionView
            {
                Margin = new Thickness(3)
            };
            Grid.SetRow(videoList, 2);
            videoList.SetBinding(IsVisibleProperty, new Binding("IsError",
                converter: (IValueConverter)Application.Current.Resources["BoolToVisibleConverter1"]));
            videoList.SetBinding(ItemsView.EmptyViewProperty, new Binding("LoadStatus"));
            videoList.EmptyViewTemplate = (DataTemplate)Application.Current.Resources["ResourceEmptyViewDataTemplateSelector"];
            videoList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("VideoItems"));
            videoList.SetBinding(SelectableItemsView.SelectedItemProperty, new Binding("CurrentSelectedItem"));
            videoList.SelectionMode = SelectionMode.Single;
            videoList.IsGrouped = false;
            videoList.RemainingItemsThreshold = 1;
            videoList.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreDataCommand"));
            videoList.ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical)
            {
                ItemSpacing = 20
            };

            var videoTemplateLoader = new VideoItemDataTemplate { root = this };
            var videoTemplate = new DataTemplate(videoTemplateLoader.LoadDataTemplate);
            videoTemplateLoader.parentValues = new object[] { videoTemplate, videoList, contentGrid, this };
            videoList.ItemTemplate = videoTemplate;
            contentGrid.Children.Add(videoList);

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
            contentGrid.Children.Add(busyIndicator);

            Content = contentGrid;
        }
    }
}
