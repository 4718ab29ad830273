/*
 * Builds the page's form in code as a scrolling stack: a description editor, receiver and SMS
 * radio groups, a member list, a gather-item list with an add button, and send actions, all bound
 * by name to the BindingContext's properties and commands. The helpers below read shared app
 * resources and set colors that follow the light/dark theme.
 */
using System;
using Xamarin.Forms;
using XamEffects;
using Plugin.InputKit.Shared.Controls;
using ZenreVia.Converters;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformAddGatherDataPage : ContentPage
    {
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            var nameScope = Xamarin.Forms.Internals.NameScope.GetNameScope(this) ?? new Xamarin.Forms.Internals.NameScope();
            Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("MainPage", this);
            if (StyleId == null)
            {
                StyleId = "MainPage";
            }
            MainPage = this;

            SetBinding(TitleProperty, "Title");
            SetBinding(IconImageSourceProperty, "Icon");
            SetBinding(IsBusyProperty, "IsBusy");
            Visual = VisualMarker.Material;
            SetThemeColor(this, BackgroundColorProperty, "BackgroundColor", "DarkBackgroundColor");

            Resources.Add("GatherDataLbToNameConverter", new GatherDataLbToNameConverter());
            Resources.Add("GatherDataLbToGlyphConverter", new GatherDataLbToGlyphConverter());

            var sendToolbarItem = new ToolbarItem
            {
                Text = "发送",
                Order = ToolbarItemOrder.Primary
            };
            sendToolbarItem.SetBinding(MenuItem.CommandProperty, "SaveCommand");
            ToolbarItems.Add(sendToolbarItem);

            var mainLayout = new StackLayout();

            // 标题
            var headerLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(10),
                FormattedText = new FormattedString
                {
                    Spans = { new Span { Text = "发布信息采集" } }
                }
            };
            SetThemeColor(headerLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            mainLayout.Children.Add(headerLabel);

            // 描述内容
            var descriptionEditor = new Editor
            {
                Placeholder = "填写信息采集描述内容",
                AutoSize = EditorAutoSizeOption.TextChanges,
                Margin = new Thickness(10)
            };
            descriptionEditor.SetBinding(Editor.TextProperty, "HeadTitle");
            mainLayout.Children.Add(descriptionEditor);

            // 接收人
            var receiverGrid = CreateRowGrid(GridLength.Auto, GridLength.Star);
            var receiverLabel = new Label
            {
                Text = "接收人：",
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(receiverLabel, 0);
            Grid.SetRow(receiverLabel, 0);
            SetThemeColor(receiverLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            receiverGrid.Children.Add(receiverLabel);

            var sendUserGroup = new RadioButtonGroupView
            {
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetColumn(sendUserGroup, 1);
            Grid.SetRow(sendUserGroup, 0);
            sendUserGroup.SetBinding(BindableLayout.ItemsSourceProperty, "SendUserLb");
            BindableLayout.SetItemTemplate(sendUserGroup, new DataTemplate(LoadSendUserItemTemplate));
            receiverGrid.Children.Add(sendUserGroup);
            mainLayout.Children.Add(receiverGrid);

            // 成员
            var memberLayout = new StackLayout();
            memberLayout.SetBinding(IsVisibleProperty, "HasMembers");
            var memberFlex = new FlexLayout
            {
                HorizontalOptions = LayoutOptions.End,
                JustifyContent = FlexJustify.Start,
                Wrap = FlexWrap.Wrap
            };
            memberFlex.SetBinding(BindableLayout.ItemsSourceProperty, "MemberList");
            BindableLayout.SetItemTemplate(memberFlex, new DataTemplate(LoadMemberItemTemplate));
            memberLayout.Children.Add(memberFlex);
            mainLayout.Children.Add(memberLayout);

            // 短信提醒
            var smsGrid = CreateRowGrid(GridLength.Auto, GridLength.Star);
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

            var smsGroup = new RadioButtonGroupView
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(smsGroup, 1);
            Grid.SetRow(smsGroup, 0);
            smsGroup.SetBinding(IsVisibleProperty, "IsAllowSms");
            smsGroup.SetBinding(BindableLayout.ItemsSourceProperty, "SmsLb");
            BindableLayout.SetItemTemplate(smsGroup, new DataTemplate(LoadSmsItemTemplate));
            smsGrid.Children.Add(smsGroup);
            mainLayout.Children.Add(smsGrid);

            // 信息采集项
            var gatherHeaderGrid = CreateRowGrid(GridLength.Auto, GridLength.Star, GridLength.Auto);
            var gatherLabel = new Label
            {
                Text = "信息采集项：",
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(gatherLabel, 0);
            Grid.SetRow(gatherLabel, 0);
            SetThemeColor(gatherLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            gatherHeaderGrid.Children.Add(gatherLabel);

            var addButtonView = new ContentView();
            Grid.SetColumn(addButtonView, 2);
            Grid.SetRow(addButtonView, 0);
            addButtonView.SetValue(TouchEffect.ColorProperty, Color.Green);
            addButtonView.SetBinding(Commands.TapProperty, new Binding("BindingContext.AddCommand", source: this));

            var addIcon = new FontImageSource
            {
                Glyph = "\uF055",
                FontFamily = (string)FindStaticResource("fontawesome"),
                Size = 24d
            };
            SetThemeColor(addIcon, FontImageSource.ColorProperty, "LinkTextColor", "DarkLinkTextColor");
            addButtonView.Content = new Image { Source = addIcon };
            gatherHeaderGrid.Children.Add(addButtonView);
            mainLayout.Children.Add(gatherHeaderGrid);

            var gatherDataLayout = new StackLayout
            {
                Margin = new Thickness(10, 10, 10, 0)
            };
            gatherDataLayout.SetBinding(BindableLayout.ItemsSourceProperty, "GatherDataList");
            BindableLayout.SetItemTemplate(gatherDataLayout, new DataTemplate(LoadGatherDataItemTemplate));
            mainLayout.Children.Add(gatherDataLayout);

            // 分隔线
            var separator = new BoxView
            {
                Margin = new Thickness(10),
                HeightRequest = 1d
            };
            SetThemeColor(separator, BoxView.ColorProperty, "SystemGray2", "DarkSystemGray2");
            mainLayout.Children.Add(separator);

            // 发送
            var buttonLayout = new StackLayout
            {
                Margin = new Thickness(10)
            };
            var sendButton = new Button
            {
                Text = "发送",
                WidthRequest = 80d,
                HorizontalOptions = LayoutOptions.Start
            };
            sendButton.SetBinding(Button.CommandProperty, "SaveCommand");
            buttonLayout.Children.Add(sendButton);
            mainLayout.Children.Add(buttonLayout);

            Content = new ScrollView
            {
                Content = mainLayout
            };
        }

        /// <summary>
        /// Each argument becomes one column, and one Auto-height row is added, so callers place
        /// children in row 0.
        /// </summary>
        private static Grid CreateRowGrid(params GridLength[] columnWidths)
        {
            var grid = new Grid
            {
                Margin = new Thickness(10, 10, 10, 0),
                ColumnSpacing = 0d,
                RowSpacing = 5d
            };
            foreach (var width in columnWidths)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = width });
            }
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            return grid;
        }

        private static object FindStaticResource(string key)
        {
            // Reads only the application-level dictionary, not page resources.
            return Application.Current.Resources[key];
        }

        private static void SetThemeColor(BindableObject target, BindableProperty property, string lightKey, string darkKey)
        {
            // Both resources must hold Color values or the casts throw; the property then switches
            // between them when the app theme changes.
            target.SetOnAppTheme(property, (Color)FindStaticResource(lightKey), (Color)FindStaticResource(darkKey));
        }
    }
}
