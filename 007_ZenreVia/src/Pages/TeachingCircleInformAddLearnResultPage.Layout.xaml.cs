/*
 * Builds the page's view tree in code and binds it to the binding context. A login status row sits
 * above a horizontally scrolling category strip. The three result lists all share the bottom row,
 * and each is shown only when ResultLb matches its own value. A busy spinner covers that row while
 * IsBusy is true.
 */
using System;
using ZenreVia.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddLearnResultPage : ContentPage
    {
        private TeachingCircleInformAddLearnResultPage MainPage;

        #region Constructor
        public TeachingCircleInformAddLearnResultPage()
        {
            InitializeComponent();
        }

        #endregion

        #region Layout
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
            this.SetOnAppTheme(BackgroundColorProperty, GetResource("BackgroundColor"), GetResource("DarkBackgroundColor"));

            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var loginStatus = new LoginStatus { HorizontalOptions = LayoutOptions.Fill };
            Grid.SetRow(loginStatus, 0);
            loginStatus.SetBinding(IsVisibleProperty, new Binding("IsError", converter: (IValueConverter)GetResource("BoolToVisibleConverter")));
            grid.Children.Add(loginStatus);

            var categoryPanel = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand };
            Grid.SetRow(categoryPanel, 1);
            categoryPanel.SetBinding(IsVisibleProperty, new Binding("IsError", converter: (IValueConverter)GetResource("BoolToVisibleConverter1")));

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
            categoryFlex.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("ResultCategories"));
            BindableLayout.SetItemTemplate(categoryFlex, new DataTemplate(CreateResultCategoryView));

            categoryScroll.Content = categoryFlex;
            categoryPanel.Children.Add(categoryScroll);
            grid.Children.Add(categoryPanel);

            grid.Children.Add(CreateResultList("StudentTeacherLearnAnswerList", "0", CreateStudentTeacherLearnAnswerView));
            grid.Children.Add(CreateResultList("QuestionAnswerResultList", "1", CreateQuestionAnswerResultView));
            grid.Children.Add(CreateResultList("UserList", "2", CreateUserView));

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
            grid.Children.Add(busyIndicator);

            Content = grid;
        }

        private CollectionView CreateResultList(string itemsSourcePath, string resultValue, Func<object> itemTemplate)
        {
            var list = new CollectionView
            {
                Margin = new Thickness(5),
                IsVisible = false,
                SelectionMode = SelectionMode.None,
                IsGrouped = false,
                RemainingItemsThreshold = 1
            };
            Grid.SetRow(list, 2);
            // The list shows the LoadStatus value as its empty view, rendered through the shared
            // template resource.
            list.SetBinding(ItemsView.EmptyViewProperty, new Binding("LoadStatus"));
            list.EmptyViewTemplate = (DataTemplate)GetResource("ResourceEmptyViewDataTemplateSelector");
            list.SetBinding(ItemsView.ItemsSourceProperty, new Binding(itemsSourcePath));
            // A threshold of 1 runs LoadMoreDataCommand when one item is left past the visible
            // end.
            list.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreDataCommand"));

            // For example, "1" shows only the question answer list. Any other ResultLb leaves
            // IsVisible false, as set in the initializer.
            var trigger = new DataTrigger(typeof(CollectionView))
            {
                Binding = new Binding("ResultLb"),
                Value = resultValue
            };
            trigger.Setters.Add(new Setter { Property = IsVisibleProperty, Value = true });
            list.Triggers.Add(trigger);

            list.ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical) { ItemSpacing = 20 };
            list.ItemTemplate = new DataTemplate(itemTemplate);
            return list;
        }

        private static object GetResource(string key)
        {
            // The key must exist in the application resources.
            return Application.Current.Resources[key];
        }
        #endregion
    }
}
