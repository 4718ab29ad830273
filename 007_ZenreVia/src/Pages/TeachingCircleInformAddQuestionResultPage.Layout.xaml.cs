/*
 * Builds the page layout in code; the view model's ResultLb string ("0", "1" or "2") makes one of
 * three hidden lists visible.
 */
using ZenreVia.CustomControls;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddQuestionResultPage : ContentPage
    {
        private static object GetResource(string key) => Application.Current.Resources[key];

        /// <summary>
        /// All three lists share grid row 2, so any other ResultLb value leaves every list hidden.
        /// </summary>
        private void InitializeComponent()
        {
            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("MainPage", this);
            if (StyleId == null)
            {
                StyleId = "MainPage";
            }
            MainPage = this;

            SetBinding(TitleProperty, new Binding("Title"));
            SetBinding(IconImageSourceProperty, new Binding("Icon"));
            SetBinding(IsBusyProperty, new Binding("IsBusy"));
            Visual = VisualMarker.Material;
            this.SetOnAppTheme<object>(BackgroundColorProperty, GetResource("BackgroundColor"), GetResource("DarkBackgroundColor"));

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

            var categoryLayout = new FlexLayout
            {
                Wrap = FlexWrap.NoWrap,
                JustifyContent = FlexJustify.Start,
                Margin = new Thickness(0, 10, 0, 0),
                VerticalOptions = LayoutOptions.Start
            };
            categoryLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("ResultCategories"));

            var categoryTemplate = new DataTemplate();
            var categoryTemplateLoader = new ResultCategoryTemplateLoader
            {
                parentValues = new object[] { categoryTemplate, categoryLayout, categoryScroll, categoryPanel, grid, this },
                root = this
            };
            ((IDataTemplate)categoryTemplate).LoadTemplate = categoryTemplateLoader.LoadDataTemplate;
            BindableLayout.SetItemTemplate(categoryLayout, categoryTemplate);

            categoryScroll.Content = categoryLayout;
            categoryPanel.Children.Add(categoryScroll);
            grid.Children.Add(categoryPanel);

            var studentAnswerList = new CollectionView
            {
                Margin = new Thickness(5),
                IsVisible = false,
                EmptyViewTemplate = (DataTemplate)GetResource("ResourceEmptyViewDataTemplateSelector"),
                SelectionMode = SelectionMode.None,
                IsGrouped = false,
                RemainingItemsThreshold = 1,
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical) { ItemSpacing = 20 }
            };
            Grid.SetRow(studentAnswerList, 2);
            studentAnswerList.SetBinding(ItemsView.EmptyViewProperty, new Binding("LoadStatus"));
            studentAnswerList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("StudentTeacherQuestionAnswerList"));
            studentAnswerList.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreDataCommand"));
            studentAnswerList.Triggers.Add(new DataTrigger(typeof(CollectionView))
            {
                Binding = new Binding("ResultLb"),
                Value = "0",
                Setters = { new Setter { Property = IsVisibleProperty, Value = true } }
            });

            var studentAnswerTemplate = new DataTemplate();
            var studentAnswerTemplateLoader = new StudentAnswerTemplateLoader
            {
                parentValues = new object[] { studentAnswerTemplate, studentAnswerList, grid, this },
                root = this
            };
            ((IDataTemplate)studentAnswerTemplate).LoadTemplate = studentAnswerTemplateLoader.LoadDataTemplate;
            studentAnswerList.ItemTemplate = studentAnswerTemplate;
            grid.Children.Add(studentAnswerList);

            var questionAnswerResultList = new CollectionView
            {
                Margin = new Thickness(5),
                IsVisible = false,
                EmptyViewTemplate = (DataTemplate)GetResource("ResourceEmptyViewDataTemplateSelector"),
                SelectionMode = SelectionMode.None,
                IsGrouped = false,
                RemainingItemsThreshold = 1,
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical) { ItemSpacing = 20 }
            };
            Grid.SetRow(questionAnswerResultList, 2);
            questionAnswerResultList.SetBinding(ItemsView.EmptyViewProperty, new Binding("LoadStatus"));
            questionAnswerResultList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("QuestionAnswerResultList"));
            questionAnswerResultList.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreDataCommand"));
            questionAnswerResultList.Triggers.Add(new DataTrigger(typeof(CollectionView))
            {
                Binding = new Binding("ResultLb"),
                Value = "1",
                Setters = { new Setter { Property = IsVisibleProperty, Value = true } }
            });

            var questionAnswerResultTemplate = new DataTemplate();
            var questionAnswerResultTemplateLoader = new QuestionAnswerResultTemplateLoader
            {
                parentValues = new object[] { questionAnswerResultTemplate, questionAnswerResultList, grid, this },
                root = this
            };
            ((IDataTemplate)questionAnswerResultTemplate).LoadTemplate = questionAnswerResultTemplateLoader.LoadDataTemplate;
            questionAnswerResultList.ItemTemplate = questionAnswerResultTemplate;
            grid.Children.Add(questionAnswerResultList);

            var userList = new CollectionView
            {
                Margin = new Thickness(5),
                IsVisible = false,
                EmptyViewTemplate = (DataTemplate)GetResource("ResourceEmptyViewDataTemplateSelector"),
                SelectionMode = SelectionMode.None,
                IsGrouped = false,
                RemainingItemsThreshold = 1,
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical) { ItemSpacing = 20 }
            };
            Grid.SetRow(userList, 2);
            userList.SetBinding(ItemsView.EmptyViewProperty, new Binding("LoadStatus"));
            userList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("UserList"));
            userList.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreDataCommand"));
            userList.Triggers.Add(new DataTrigger(typeof(CollectionView))
            {
                Binding = new Binding("ResultLb"),
                Value = "2",
                Setters = { new Setter { Property = IsVisibleProperty, Value = true } }
            });

            var userTemplate = new DataTemplate();
            var userTemplateLoader = new UserTemplateLoader
            {
                parentValues = new object[] { userTemplate, userList, grid, this },
                root = this
            };
            ((IDataTemplate)userTemplate).LoadTemplate = userTemplateLoader.LoadDataTemplate;
            userList.ItemTemplate = userTemplate;
            grid.Children.Add(userList);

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
    }
}
