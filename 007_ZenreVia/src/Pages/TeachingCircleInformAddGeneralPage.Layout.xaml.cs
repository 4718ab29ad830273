/*
 * Builds this page's whole UI in code. InitializeComponent binds the title, icon, busy state and
 * both send commands to the binding context. It then stacks a header, an editor, attachment and
 * member lists, and recipient and option radio groups inside one scroll view. Each repeated list
 * renders through a DataTemplate whose LoadTemplate is delegated to an item-template object that
 * is given the chain of parent views. Colors come from light/dark resource key pairs.
 */
using System;
using Plugin.InputKit.Shared.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages

{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGeneralPage : ContentPage
    {
        private TeachingCircleInformAddGeneralPage MainPage;

        public TeachingCircleInformAddGeneralPage()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The cast needs the resource under this key to be a Color.
        /// </summary>
        private static Color ResourceColor(string key)
        {
            return (Color)Application.Current.Resources[key];
        }

        private static void SetTextColor(BindableObject target, BindableProperty property, string lightKey, string darkKey)
        {
            // SetAppThemeColor switches between the two colors when the app theme changes.
            target.SetAppThemeColor(property, ResourceColor(lightKey), ResourceColor(darkKey));
        }

        private static Grid CreateFormGrid(params RowDefinition[] rows)
        {
            var grid = new Grid
            {
                Margin = new Thickness(10, 10, 10, 0),
                ColumnSpacing = 0,
                RowSpacing = 5
            };
            // Auto sizes column 0 to the widest caption, and Star gives column 1 the rest of the
            // width.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            foreach (var row in rows)
            {
                grid.RowDefinitions.Add(row);
            }
            return grid;
        }

        private static Label CreateCaption(string text, int column, int row)
        {
            var label = new Label
            {
                Text = text,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            // Callers choose the cell, for example (0, 1) for a caption in the second row.
            Grid.SetColumn(label, column);
            Grid.SetRow(label, row);
            SetTextColor(label, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            return label;
        }

        private static BoxView CreateSeparator()
        {
            var separator = new BoxView
            {
                Margin = new Thickness(10),
                HeightRequest = 1
            };
            SetTextColor(separator, BoxView.ColorProperty, "SystemGray2", "DarkSystemGray2");
            return separator;
        }

        /// <summary>
        /// Content is assigned only after the whole tree under the scroll view has been built.
        /// </summary>
        private void InitializeComponent()
        {
            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("MainPage", this);
            if (StyleId == null)
            {
                StyleId = "MainPage";
            }
            MainPage = this;

            SetBinding(Page.TitleProperty, "Title");
            SetBinding(Page.IconImageSourceProperty, "Icon");
            SetBinding(Page.IsBusyProperty, "IsBusy");
            Visual = VisualMarker.Material;
            SetTextColor(this, VisualElement.BackgroundColorProperty, "BackgroundColor", "DarkBackgroundColor");

            var sendToolbarItem = new ToolbarItem
            {
                Text = "发送",
                Order = ToolbarItemOrder.Primary
            };
            sendToolbarItem.SetBinding(MenuItem.CommandProperty, "SaveCommand");
            ToolbarItems.Add(sendToolbarItem);

            var scrollView = new ScrollView();
            var contentStack = new StackLayout();

            var headerLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(10),
                FormattedText = new FormattedString { Spans = { new Span { Text = "发布一般通知" } } }
            };
            SetTextColor(headerLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            contentStack.Children.Add(headerLabel);

            contentStack.Children.Add(CreateSeparator());

            var informEditor = new Editor
            {
                Placeholder = "输入通知内容",
                AutoSize = EditorAutoSizeOption.TextChanges,
                Margin = new Thickness(10)
            };
            informEditor.SetBinding(Editor.TextProperty, "InformText");
            contentStack.Children.Add(informEditor);

            var attachmentGrid = CreateFormGrid(new RowDefinition { Height = GridLength.Auto });
            attachmentGrid.Children.Add(CreateCaption("附文件：", 0, 0));
            var attachmentStack = new StackLayout();
            Grid.SetColumn(attachmentStack, 1);
            Grid.SetRow(attachmentStack, 0);
            var attachmentFlex = new FlexLayout
            {
                HorizontalOptions = LayoutOptions.End,
                JustifyContent = FlexJustify.Start,
                Wrap = FlexWrap.Wrap
            };
            attachmentFlex.SetBinding(BindableLayout.ItemsSourceProperty, "AttachmentLb");
            var attachmentTemplate = new DataTemplate();
            var attachmentLoader = new AttachmentItemTemplate
            {
                parentValues = new object[] { attachmentTemplate, attachmentFlex, attachmentStack, attachmentGrid, contentStack, scrollView, this },
                root = this
            };
            ((IDataTemplate)attachmentTemplate).LoadTemplate = attachmentLoader.LoadDataTemplate;
            BindableLayout.SetItemTemplate(attachmentFlex, attachmentTemplate);
            attachmentStack.Children.Add(attachmentFlex);
            attachmentGrid.Children.Add(attachmentStack);
            contentStack.Children.Add(attachmentGrid);

            var pickFileStack = new StackLayout();
            pickFileStack.SetBinding(BindableLayout.ItemsSourceProperty, "AttachmentPickFileItems");
            var pickFileTemplate = new DataTemplate();
            var pickFileLoader = new PickFileItemTemplate
            {
                parentValues = new object[] { pickFileTemplate, pickFileStack, contentStack, scrollView, this },
                root = this
            };
            ((IDataTemplate)pickFileTemplate).LoadTemplate = pickFileLoader.LoadDataTemplate;
            BindableLayout.SetItemTemplate(pickFileStack, pickFileTemplate);
            contentStack.Children.Add(pickFileStack);

            var organizationGrid = CreateFormGrid(new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto });
            organizationGrid.SetBinding(VisualElement.IsVisibleProperty, "OrganizationVisible");
            organizationGrid.Children.Add(CreateCaption("发送给：", 0, 0));

            var toUserGroup = new RadioButtonGroupView
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(toUserGroup, 1);
            Grid.SetRow(toUserGroup, 0);
            toUserGroup.SetBinding(VisualElement.IsVisibleProperty, "OrganizationVisible");
            toUserGroup.SetBinding(BindableLayout.ItemsSourceProperty, "ToUserLb");
            var toUserTemplate = new DataTemplate();
            var toUserLoader = new ToUserItemTemplate
            {
                parentValues = new object[] { toUserTemplate, toUserGroup, organizationGrid, contentStack, scrollView, this },
                root = this
            };
            ((IDataTemplate)toUserTemplate).LoadTemplate = toUserLoader.LoadDataTemplate;
            BindableLayout.SetItemTemplate(toUserGroup, toUserTemplate);
            organizationGrid.Children.Add(toUserGroup);

            var unitCaption = CreateCaption("所属单位：", 0, 1);
            unitCaption.Margin = new Thickness(0, 5, 0, 5);
            organizationGrid.Children.Add(unitCaption);

            var unitGrid = new Grid();
            Grid.SetColumn(unitGrid, 1);
            Grid.SetRow(unitGrid, 1);
            unitGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            unitGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
            var unitTap = new TapGestureRecognizer();
            unitTap.SetBinding(TapGestureRecognizer.CommandProperty, "OrganizationCommand");
            unitGrid.GestureRecognizers.Add(unitTap);

            var unitPromptLabel = new Label
            {
                Text = "请选择所属单位",
                IsVisible = false,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(unitPromptLabel, 0);
            SetTextColor(unitPromptLabel, Label.TextColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");
            var unitPromptTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("OrganizationKeyCode"),
                Value = ""
            };
            unitPromptTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
            unitPromptLabel.Triggers.Add(unitPromptTrigger);
            unitGrid.Children.Add(unitPromptLabel);

            var unitTitleLabel = new Label
            {
                IsVisible = true,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(unitTitleLabel, 0);
            unitTitleLabel.SetBinding(Label.TextProperty, "OrganizationTitle");
            SetTextColor(unitTitleLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            var unitTitleTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("OrganizationKeyCode"),
                Value = ""
            };
            unitTitleTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            unitTitleLabel.Triggers.Add(unitTitleTrigger);
            unitGrid.Children.Add(unitTitleLabel);

            var arrowSource = new FontImageSource
            {
                Glyph = "\uF054",
                FontFamily = (string)Application.Current.Resources["fontawesome"],
                Size = 20
            };
            SetTextColor(arrowSource, FontImageSource.ColorProperty, "TextSecondaryColor", "DarkTextSecondaryColor");
            var arrowImage = new Image
            {
                HorizontalOptions = LayoutOptions.End,
                Source = arrowSource
            };
            Grid.SetColumn(arrowImage, 1);
            unitGrid.Children.Add(arrowImage);
            organizationGrid.Children.Add(unitGrid);
            contentStack.Children.Add(organizationGrid);

            var sendUserGrid = CreateFormGrid(new RowDefinition { Height = GridLength.Auto });
            sendUserGrid.Children.Add(CreateCaption("接收人：", 0, 0));
            var sendUserGroup = new RadioButtonGroupView
            {
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetColumn(sendUserGroup, 1);
            Grid.SetRow(sendUserGroup, 0);
            sendUserGroup.SetBinding(BindableLayout.ItemsSourceProperty, "SendUserLb");
            var sendUserTemplate = new DataTemplate();
            var sendUserLoader = new SendUserItemTemplate
            {
                parentValues = new object[] { sendUserTemplate, sendUserGroup, sendUserGrid, contentStack, scrollView, this },
                root = this
            };
            ((IDataTemplate)sendUserTemplate).LoadTemplate = sendUserLoader.LoadDataTemplate;
            BindableLayout.SetItemTemplate(sendUserGroup, sendUserTemplate);
            sendUserGrid.Children.Add(sendUserGroup);
            contentStack.Children.Add(sendUserGrid);

            var memberStack = new StackLayout();
            memberStack.SetBinding(VisualElement.IsVisibleProperty, "HasMembers");
            var memberFlex = new FlexLayout
            {
                HorizontalOptions = LayoutOptions.End,
                JustifyContent = FlexJustify.Start,
                Wrap = FlexWrap.Wrap
            };
            memberFlex.SetBinding(BindableLayout.ItemsSourceProperty, "MemberList");
            var memberTemplate = new DataTemplate();
            var memberLoader = new MemberItemTemplate
            {
                parentValues = new object[] { memberTemplate, memberFlex, memberStack, contentStack, scrollView, this },
                root = this
            };
            ((IDataTemplate)memberTemplate).LoadTemplate = memberLoader.LoadDataTemplate;
            BindableLayout.SetItemTemplate(memberFlex, memberTemplate);
            memberStack.Children.Add(memberFlex);
            contentStack.Children.Add(memberStack);

            var optionsGrid = CreateFormGrid(new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto });
            optionsGrid.Children.Add(CreateCaption("签收：", 0, 0));
            var signforGroup = new RadioButtonGroupView
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(signforGroup, 1);
            Grid.SetRow(signforGroup, 0);
            signforGroup.SetBinding(BindableLayout.ItemsSourceProperty, "SignforLb");
            var signforTemplate = new DataTemplate();
            var signforLoader = new SignforItemTemplate
            {
                parentValues = new object[] { signforTemplate, signforGroup, optionsGrid, contentStack, scrollView, this },
                root = this
            };
            ((IDataTemplate)signforTemplate).LoadTemplate = signforLoader.LoadDataTemplate;
            BindableLayout.SetItemTemplate(signforGroup, signforTemplate);
            optionsGrid.Children.Add(signforGroup);

            var smsCaption = CreateCaption("短信提醒：", 0, 1);
            smsCaption.SetBinding(VisualElement.IsVisibleProperty, "IsAllowSms");
            optionsGrid.Children.Add(smsCaption);
            var smsGroup = new RadioButtonGroupView
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(smsGroup, 1);
            Grid.SetRow(smsGroup, 1);
            smsGroup.SetBinding(VisualElement.IsVisibleProperty, "IsAllowSms");
            smsGroup.SetBinding(BindableLayout.ItemsSourceProperty, "SmsLb");
            var smsTemplate = new DataTemplate();
            var smsLoader = new SmsItemTemplate
            {
                parentValues = new object[] { smsTemplate, smsGroup, optionsGrid, contentStack, scrollView, this },
                root = this
            };
            ((IDataTemplate)smsTemplate).LoadTemplate = smsLoader.LoadDataTemplate;
            BindableLayout.SetItemTemplate(smsGroup, smsTemplate);
            optionsGrid.Children.Add(smsGroup);
            contentStack.Children.Add(optionsGrid);

            contentStack.Children.Add(CreateSeparator());

            var buttonStack = new StackLayout
            {
                Margin = new Thickness(10)
            };
            var sendButton = new Button
            {
                Text = "发送",
                WidthRequest = 80,
                HorizontalOptions = LayoutOptions.Start
            };
            sendButton.SetBinding(Button.CommandProperty, "SaveCommand");
            buttonStack.Children.Add(sendButton);
            contentStack.Children.Add(buttonStack);

            scrollView.Content = contentStack;
            Content = scrollView;
        }
    }
}
