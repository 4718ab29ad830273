/*
 * Builds a form page in code that binds title, icon and busy state to the binding context, then
 * stacks a header, title editor, recipient and SMS option rows, a member list, a question picker,
 * a selected-question web preview and send controls inside one scroll view. List rows come from
 * template loaders that are given the page and their enclosing containers. Colours switch with the
 * app theme through paired resource keys.
 */
using System;
using System.ComponentModel;
using ZenreVia.Abstractions;
using ZenreVia.Controls;
using ZenreVia.ModelViews;
using ZenreVia.Models;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddQuestionPage : ContentPage
    {
        /// <summary>
        /// Each loader's parentValues is filled after its DataTemplate is created, because that
        /// array holds the template itself along with the containers up to the page.
        /// </summary>
        private void InitializeComponent()
        {
            SetBinding(TitleProperty, "Title");
            SetBinding(IconImageSourceProperty, "Icon");
            SetBinding(IsBusyProperty, "IsBusy");
            Visual = VisualMarker.Material;
            SetThemeColor(this, BackgroundColorProperty, "BackgroundColor", "DarkBackgroundColor");

            var sendToolbarItem = new ToolbarItem { Text = "发送", Order = ToolbarItemOrder.Primary };
            sendToolbarItem.SetBinding(MenuItem.CommandProperty, "SaveCommand");
            ToolbarItems.Add(sendToolbarItem);

            var scrollView = new ScrollView();
            var mainStack = new StackLayout();

            // Header
            var headerLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(10),
                FormattedText = new FormattedString { Spans = { new Span { Text = "发布泰微习题" } } }
            };
            SetThemeColor(headerLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            mainStack.Children.Add(headerLabel);

            // Title
            var titleEditor = new Editor
            {
                Placeholder = "输入资源标题",
                AutoSize = EditorAutoSizeOption.TextChanges,
                Margin = new Thickness(10)
            };
            titleEditor.SetBinding(Editor.TextProperty, "HeadTitle");
            mainStack.Children.Add(titleEditor);

            // Recipients
            var recipientGrid = CreateOptionGrid(GridLength.Auto, GridLength.Star);
            var recipientLabel = new Label
            {
                Text = "接收人：",
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(recipientLabel, 0);
            Grid.SetRow(recipientLabel, 0);
            SetThemeColor(recipientLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            recipientGrid.Children.Add(recipientLabel);

            var recipientGroup = new Plugin.InputKit.Shared.Controls.RadioButtonGroupView { Orientation = StackOrientation.Horizontal };
            Grid.SetColumn(recipientGroup, 1);
            Grid.SetRow(recipientGroup, 0);
            recipientGroup.SetBinding(BindableLayout.ItemsSourceProperty, "SendUserLb");
            var sendUserLoader = new SendUserItemTemplate { root = this };
            var sendUserTemplate = new DataTemplate(sendUserLoader.LoadDataTemplate);
            sendUserLoader.parentValues = new object[] { sendUserTemplate, recipientGroup, recipientGrid, mainStack, scrollView, this };
            BindableLayout.SetItemTemplate(recipientGroup, sendUserTemplate);
            recipientGrid.Children.Add(recipientGroup);
            mainStack.Children.Add(recipientGrid);

            // Members
            var memberStack = new StackLayout();
            memberStack.SetBinding(IsVisibleProperty, "HasMembers");
            var memberFlex = new FlexLayout
            {
                HorizontalOptions = LayoutOptions.End,
                JustifyContent = FlexJustify.Start,
                Wrap = FlexWrap.Wrap
            };
            memberFlex.SetBinding(BindableLayout.ItemsSourceProperty, "MemberList");
            var memberLoader = new MemberItemTemplate { root = this };
            var memberTemplate = new DataTemplate(memberLoader.LoadDataTemplate);
            memberLoader.parentValues = new object[] { memberTemplate, memberFlex, memberStack, mainStack, scrollView, this };
            BindableLayout.SetItemTemplate(memberFlex, memberTemplate);
            memberStack.Children.Add(memberFlex);
            mainStack.Children.Add(memberStack);

            // SMS reminder
            var smsGrid = CreateOptionGrid(GridLength.Auto, GridLength.Star);
            var smsLabel = new Label
            {
                Text = "短信提醒：",
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(smsLabel, 0);
            Grid.SetRow(smsLabel, 0);
            smsLabel.SetBinding(IsVisibleProperty, "IsAllowSms");
            SetThemeColor(smsLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            smsGrid.Children.Add(smsLabel);

            var smsGroup = new Plugin.InputKit.Shared.Controls.RadioButtonGroupView
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(smsGroup, 1);
            Grid.SetRow(smsGroup, 0);
            smsGroup.SetBinding(IsVisibleProperty, "IsAllowSms");
            smsGroup.SetBinding(BindableLayout.ItemsSourceProperty, "SmsLb");
            var smsLoader = new SmsItemTemplate { root = this };
            var smsTemplate = new DataTemplate(smsLoader.LoadDataTemplate);
            smsLoader.parentValues = new object[] { smsTemplate, smsGroup, smsGrid, mainStack, scrollView, this };
            BindableLayout.SetItemTemplate(smsGroup, smsTemplate);
            smsGrid.Children.Add(smsGroup);
            mainStack.Children.Add(smsGrid);

            // Question picker
            var pickGrid = CreateOptionGrid(GridLength.Auto, GridLength.Star, GridLength.Auto);
            var pickLabel = new Label
            {
                Text = "挑选习题：",
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(pickLabel, 0);
            Grid.SetRow(pickLabel, 0);
            SetThemeColor(pickLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            pickGrid.Children.Add(pickLabel);

            var addQuestionView = new ContentView { Content = CreateIconImage("\uF055") };
            Grid.SetColumn(addQuestionView, 2);
            Grid.SetRow(addQuestionView, 0);
            addQuestionView.SetValue(XamEffects.TouchEffect.ColorProperty, Color.Green);
            addQuestionView.SetBinding(XamEffects.Commands.TapProperty, new Binding("BindingContext.AddQuestionCommand", source: this));
            addQuestionView.SetBinding(XamEffects.Commands.TapParameterProperty, new Binding("."));
            pickGrid.Children.Add(addQuestionView);
            mainStack.Children.Add(pickGrid);

            // Selected questions
            var questionStack = new StackLayout { Margin = new Thickness(10, 5, 10, 0) };
            var questionFlex = new FlexLayout
            {
                Margin = new Thickness(5),
                Wrap = FlexWrap.Wrap,
                JustifyContent = FlexJustify.Start
            };
            questionFlex.SetBinding(BindableLayout.ItemsSourceProperty, "QuestionItems");
            var questionLoader = new QuestionItemTemplate { root = this };
            var questionTemplate = new DataTemplate(questionLoader.LoadDataTemplate);
            questionLoader.parentValues = new object[] { questionTemplate, questionFlex, questionStack, mainStack, scrollView, this };
            BindableLayout.SetItemTemplate(questionFlex, questionTemplate);
            questionStack.Children.Add(questionFlex);

            var deleteStack = new StackLayout { Margin = new Thickness(20, 0, 0, 0) };
            deleteStack.SetBinding(IsVisibleProperty, "WebViewVisible");
            var deleteQuestionView = new ContentView
            {
                HorizontalOptions = LayoutOptions.End,
                Content = CreateIconImage("\uF1F8")
            };
            deleteQuestionView.SetValue(XamEffects.TouchEffect.ColorProperty, Color.Green);
            deleteQuestionView.SetBinding(XamEffects.Commands.TapProperty, new Binding("BindingContext.DeleteQuestionCommand", source: this));
            deleteQuestionView.SetBinding(XamEffects.Commands.TapParameterProperty, new Binding("."));
            deleteStack.Children.Add(deleteQuestionView);
            questionStack.Children.Add(deleteStack);

            var previewWebView = new WebView { HeightRequest = 200 };
            previewWebView.SetBinding(WebView.SourceProperty, "QuestionUrl");
            previewWebView.SetBinding(IsVisibleProperty, "WebViewVisible");
            questionStack.Children.Add(previewWebView);
            mainStack.Children.Add(questionStack);

            // Separator
            var separator = new BoxView { Margin = new Thickness(10), HeightRequest = 1 };
            SetThemeColor(separator, BoxView.ColorProperty, "SystemGray2", "DarkSystemGray2");
            mainStack.Children.Add(separator);

            // Send
            var buttonStack = new StackLayout { Margin = new Thickness(10) };
            var sendButton = new Button
            {
                Text = "发送",
                WidthRequest = 80,
                HorizontalOptions = LayoutOptions.Start
            };
            sendButton.SetBinding(Button.CommandProperty, "SaveCommand");
            buttonStack.Children.Add(sendButton);
            mainStack.Children.Add(buttonStack);

            scrollView.Content = mainStack;
            Content = scrollView;

            MainPage = this;
            WebViewPreview = previewWebView;
        }

        private static Grid CreateOptionGrid(params GridLength[] columnWidths)
        {
            // The grid always has one auto-height row, plus one column for each width passed in.
            // For example, (Auto, Star, Auto) gives the picker row three columns, and its add icon
            // sits in column 2.
            var grid = new Grid
            {
                Margin = new Thickness(10, 10, 10, 0),
                ColumnSpacing = 0,
                RowSpacing = 5
            };
            foreach (var width in columnWidths)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = width });
            }
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            return grid;
        }

        private Image CreateIconImage(string glyph)
        {
            var icon = new FontImageSource
            {
                Glyph = glyph,
                FontFamily = (string)Application.Current.Resources["fontawesome"],
                Size = 24
            };
            SetThemeColor(icon, FontImageSource.ColorProperty, "LinkTextColor", "DarkLinkTextColor");
            return new Image { Source = icon };
        }

        /// <summary>
        /// Both keys must exist in application resources and hold Color values, or the lookup or
        /// cast fails.
        /// </summary>
        private static void SetThemeColor(BindableObject target, BindableProperty property, string lightKey, string darkKey)
        {
            target.SetAppThemeColor(property,
                (Color)Application.Current.Resources[lightKey],
                (Color)Application.Current.Resources[darkKey]);
        }
    }
}
