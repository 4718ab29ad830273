/*
 * Builds the page's bound controls in code: a header with a comment bubble, form items drawn by a
 * template selector, a submit button, a comment icon and a busy spinner.
 */
using System;
using ZenreVia.CustomControls;
using ZenreVia.Models;
using ZenreVia.Repository;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformEditGatherDataPage : ContentPage
    {
        private TeachingCircleInformEditGatherDataPage MainPage;

        /// <summary>
        /// Resources resolve from the page first, then the application; a missing or non-Color
        /// value becomes Color.Default.
        /// </summary>
        private void InitializeComponent()
        {
            object Resource(string key)
            {
                if (Resources.TryGetValue(key, out var value))
                    return value;
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                    return value;
                return null;
            }

            Color ResourceColor(string key) => Resource(key) is Color color ? color : Color.Default;

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("MainPage", this);
            if (StyleId == null)
                StyleId = "MainPage";
            MainPage = this;

            SetBinding(TitleProperty, "Title");
            SetBinding(IconImageSourceProperty, "Icon");
            SetBinding(IsBusyProperty, "IsBusy");
            Visual = VisualMarker.Material;
            this.SetAppThemeColor(BackgroundColorProperty, ResourceColor("BackgroundColor"), ResourceColor("DarkBackgroundColor"));

            var saveToolbarItem = new ToolbarItem
            {
                Text = "提交",
                Order = ToolbarItemOrder.Primary
            };
            saveToolbarItem.SetBinding(MenuItem.CommandProperty, "SaveCommand");
            ToolbarItems.Add(saveToolbarItem);

            var dataTemplate0 = new DataTemplate(LoadDataTemplate0);
            Resources.Add("DataTemplate0", dataTemplate0);
            var dataTemplate1 = new DataTemplate(LoadDataTemplate1);
            Resources.Add("DataTemplate1", dataTemplate1);
            var dataTemplate2 = new DataTemplate(LoadDataTemplate2);
            Resources.Add("DataTemplate2", dataTemplate2);
            var dataTemplate3 = new DataTemplate(LoadDataTemplate3);
            Resources.Add("DataTemplate3", dataTemplate3);
            var dataTemplate4 = new DataTemplate(LoadDataTemplate4);
            Resources.Add("DataTemplate4", dataTemplate4);

            var gatherDataTemplateSelector = new GatherDataTemplateSelector
            {
                GatherDataTemplate0 = dataTemplate0,
                GatherDataTemplate1 = dataTemplate1,
                GatherDataTemplate2 = dataTemplate2,
                GatherDataTemplate3 = dataTemplate3,
                GatherDataTemplate4 = dataTemplate4
            };
            Resources.Add("GatherDataTemplateSelector", gatherDataTemplateSelector);

            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Header: author, title and comment
            var headerLayout = new StackLayout { Margin = new Thickness(5) };

            var userNameLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                FontAttributes = FontAttributes.Bold,
                IsVisible = false
            };
            userNameLabel.SetBinding(Label.TextProperty, "DataUserName");
            userNameLabel.SetAppThemeColor(Label.TextColorProperty, ResourceColor("TextPrimaryColor"), ResourceColor("DarkTextPrimaryColor"));
            userNameLabel.Triggers.Add(new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsEdit"),
                Value = "False",
                Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = true } }
            });
            headerLayout.Children.Add(userNameLabel);

            var headTitleLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
            };
            headTitleLabel.SetBinding(Label.TextProperty, "HeadTitle");
            headTitleLabel.SetAppThemeColor(Label.TextColorProperty, ResourceColor("TextPrimaryColor"), ResourceColor("DarkTextPrimaryColor"));
            headerLayout.Children.Add(headTitleLabel);

            var commentView = new PancakeView
            {
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(30, 0, 10, 0),
                Padding = new Thickness(10)
            };
            commentView.SetAppThemeColor(VisualElement.BackgroundColorProperty, ResourceColor("FlyoutBackgroundColor"), ResourceColor("DarkFlyoutBackgroundColor"));
            commentView.SetBinding(VisualElement.IsVisibleProperty, new Binding("CommentText", converter: (IValueConverter)Resource("VisibleStringConverter")));
            var commentShadow = new DropShadow
            {
                BlurRadius = 10f,
                Offset = new Point(2, 2)
            };
            commentShadow.SetAppThemeColor(DropShadow.ColorProperty, ResourceColor("ShadowColor"), ResourceColor("DarkShadowColor"));
            commentView.Shadow = commentShadow;

            var commentLayout = new StackLayout();
            var commentLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
            commentLabel.SetAppThemeColor(Label.TextColorProperty, ResourceColor("TextPrimaryColor"), ResourceColor("DarkTextPrimaryColor"));
            var commentText = new FormattedString();
            commentText.Spans.Add(new Span { Text = "批注：" });
            var commentSpan = new Span();
            commentSpan.SetBinding(Span.TextProperty, "CommentText");
            commentText.Spans.Add(commentSpan);
            commentLabel.FormattedText = commentText;
            commentLayout.Children.Add(commentLabel);
            commentView.Content = commentLayout;
            headerLayout.Children.Add(commentView);
            grid.Children.Add(headerLayout);

            // Form fields and submit button
            var scrollView = new ScrollView { Margin = new Thickness(5) };
            Grid.SetRow(scrollView, 1);
            var contentLayout = new StackLayout();

            var itemsLayout = new StackLayout();
            itemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "GatherDataEditList");
            BindableLayout.SetItemTemplateSelector(itemsLayout, (DataTemplateSelector)Resource("GatherDataTemplateSelector"));
            contentLayout.Children.Add(itemsLayout);

            var saveButton = new Button
            {
                Text = "提交",
                IsVisible = true,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(30, 10, 0, 10)
            };
            saveButton.SetBinding(Button.CommandProperty, "SaveCommand");
            saveButton.Triggers.Add(new DataTrigger(typeof(Button))
            {
                Binding = new Binding("IsEnd"),
                Value = "True",
                Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = false } }
            });
            contentLayout.Children.Add(saveButton);
            scrollView.Content = contentLayout;
            grid.Children.Add(scrollView);

            // Comment button
            var commentImage = new Image
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(0, 30, 20, 30),
                IsVisible = false
            };
            Grid.SetColumn(commentImage, 0);
            Grid.SetRow(commentImage, 0);
            Grid.SetRowSpan(commentImage, 2);
            var commentTap = new TapGestureRecognizer();
            commentTap.SetBinding(TapGestureRecognizer.CommandProperty, "CommentCommand");
            commentImage.GestureRecognizers.Add(commentTap);
            commentImage.Triggers.Add(new DataTrigger(typeof(Image))
            {
                Binding = new Binding("IsComment"),
                Value = "True",
                Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = true } }
            });
            var commentIcon = new FontImageSource
            {
                Glyph = "\uF4A4",
                FontFamily = (string)Resource("fontawesome"),
                Size = 25
            };
            commentIcon.SetAppThemeColor(FontImageSource.ColorProperty, ResourceColor("LinkTextColor"), ResourceColor("DarkLinkTextColor"));
            commentImage.Source = commentIcon;
            grid.Children.Add(commentImage);

            var busyIndicator = new ActivityIndicator
            {
                WidthRequest = 50,
                HeightRequest = 50,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(busyIndicator, 1);
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            busyIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            grid.Children.Add(busyIndicator);

            Content = grid;
        }
    }
}
