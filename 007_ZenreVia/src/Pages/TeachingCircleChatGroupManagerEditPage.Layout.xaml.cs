/*
 * Builds the group edit page in code: a form, action buttons and a paged member list, each bound
 * by property name to the binding context.
 */
using System;
using Acr.UserDialogs;
using Newtonsoft.Json;
using ZenreVia.Helpers;
using ZenreVia.ViewModels;
using ZenreVia.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatGroupManagerEditPage : ContentPage
    {
        private void InitializeComponent()
        {
            MainPage = this;
            SetBinding(Page.TitleProperty, new Binding("Title"));
            SetBinding(Page.IconImageSourceProperty, new Binding("Icon"));
            SetBinding(Page.IsBusyProperty, new Binding("IsBusy"));
            Visual = VisualMarker.Material;
            this.SetAppThemeColor(VisualElement.BackgroundColorProperty, ResourceColor("BackgroundColor"), ResourceColor("DarkBackgroundColor"));

            var editLayout = new StackLayout { Margin = new Thickness(10) };
            Grid.SetRow(editLayout, 0);

            // Avatar and group name
            var nameGrid = new Grid
            {
                ColumnDefinitions = { new ColumnDefinition { Width = 80 }, new ColumnDefinition { Width = GridLength.Star } },
                RowDefinitions = { new RowDefinition { Height = 80 } }
            };

            AvatarImage = new Image
            {
                HeightRequest = 50,
                WidthRequest = 50,
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(AvatarImage, 0);
            Grid.SetColumn(AvatarImage, 0);
            AvatarImage.SetBinding(Image.SourceProperty, new Binding("AvatarSource"));
            var avatarTap = new TapGestureRecognizer();
            avatarTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("AvatarCommand"));
            AvatarImage.GestureRecognizers.Add(avatarTap);
            nameGrid.Children.Add(AvatarImage);

            var groupNameEntry = new Entry
            {
                Placeholder = "群组名称",
                FontSize = 18,
                FontAttributes = FontAttributes.Bold,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(groupNameEntry, 1);
            groupNameEntry.SetBinding(Entry.TextProperty, new Binding("GroupName"));
            groupNameEntry.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditEnabled"));
            nameGrid.Children.Add(groupNameEntry);
            editLayout.Children.Add(nameGrid);

            // Organization
            var organizationGrid = new Grid
            {
                ColumnDefinitions = { new ColumnDefinition { Width = 80 }, new ColumnDefinition { Width = GridLength.Star } },
                RowDefinitions = { new RowDefinition { Height = 80 } }
            };

            var organizationLabel = new Label { Text = "所属单位", VerticalOptions = LayoutOptions.Center };
            Grid.SetColumn(organizationLabel, 0);
            organizationLabel.SetAppThemeColor(Label.TextColorProperty, ResourceColor("TextPrimaryColor"), ResourceColor("DarkTextPrimaryColor"));
            organizationGrid.Children.Add(organizationLabel);

            var organizationValueGrid = new Grid
            {
                ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = 40 } }
            };
            Grid.SetColumn(organizationValueGrid, 1);
            var organizationTap = new TapGestureRecognizer();
            organizationTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("OrganizationCommand"));
            organizationValueGrid.GestureRecognizers.Add(organizationTap);

            var organizationTitleLabel = new Label
            {
                IsVisible = true,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(organizationTitleLabel, 0);
            organizationTitleLabel.SetBinding(Label.TextProperty, new Binding("OrganizationTitle"));
            organizationTitleLabel.SetAppThemeColor(Label.TextColorProperty, ResourceColor("TextPrimaryColor"), ResourceColor("DarkTextPrimaryColor"));
            organizationValueGrid.Children.Add(organizationTitleLabel);

            var organizationArrow = new Image { HorizontalOptions = LayoutOptions.End };
            Grid.SetColumn(organizationArrow, 1);
            organizationArrow.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEditEnabled"));
            var arrowSource = new FontImageSource
            {
                Glyph = "\uF105",
                FontFamily = (string)Application.Current.Resources["fontawesome"],
                Size = 20
            };
            arrowSource.SetAppThemeColor(FontImageSource.ColorProperty, ResourceColor("TextSecondaryColor"), ResourceColor("DarkTextSecondaryColor"));
            organizationArrow.Source = arrowSource;
            organizationValueGrid.Children.Add(organizationArrow);
            organizationGrid.Children.Add(organizationValueGrid);
            editLayout.Children.Add(organizationGrid);

            // Description
            var descriptionGrid = new Grid
            {
                ColumnDefinitions = { new ColumnDefinition { Width = 80 }, new ColumnDefinition { Width = GridLength.Star } }
            };

            var descriptionLabel = new Label { Text = "描述", VerticalOptions = LayoutOptions.Center };
            Grid.SetColumn(descriptionLabel, 0);
            descriptionLabel.SetAppThemeColor(Label.TextColorProperty, ResourceColor("TextPrimaryColor"), ResourceColor("DarkTextPrimaryColor"));
            descriptionGrid.Children.Add(descriptionLabel);

            var descriptionEntry = new Entry { Placeholder = "群组描述" };
            Grid.SetColumn(descriptionEntry, 1);
            descriptionEntry.SetBinding(Entry.TextProperty, new Binding("Description"));
            descriptionEntry.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEditEnabled"));
            descriptionGrid.Children.Add(descriptionEntry);
            editLayout.Children.Add(descriptionGrid);

            // Join without approval
            var auditGrid = new Grid
            {
                ColumnDefinitions = { new ColumnDefinition { Width = 80 }, new ColumnDefinition { Width = GridLength.Star } }
            };
            var auditLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetColumn(auditLayout, 1);

            var notAuditCheckBox = new Plugin.InputKit.Shared.Controls.CheckBox
            {
                Margin = new Thickness(0, 0, 30, 0),
                Type = Plugin.InputKit.Shared.Controls.CheckBox.CheckType.Material,
                Text = "成员加入不需要审核",
                TextFontSize = 15,
                VerticalOptions = LayoutOptions.Center
            };
            notAuditCheckBox.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditEnabled"));
            notAuditCheckBox.SetAppThemeColor(Plugin.InputKit.Shared.Controls.CheckBox.ColorProperty, ResourceColor("TextSecondaryColor"), ResourceColor("DarkTextSecondaryColor"));
            notAuditCheckBox.SetAppThemeColor(Plugin.InputKit.Shared.Controls.CheckBox.BorderColorProperty, ResourceColor("TextSecondaryColor"), ResourceColor("DarkTextSecondaryColor"));
            notAuditCheckBox.SetAppThemeColor(Plugin.InputKit.Shared.Controls.CheckBox.TextColorProperty, ResourceColor("TextPrimaryColor"), ResourceColor("DarkTextPrimaryColor"));
            notAuditCheckBox.SetBinding(Plugin.InputKit.Shared.Controls.CheckBox.IsCheckedProperty, new Binding("IsNotAudit"));
            notAuditCheckBox.SetBinding(Plugin.InputKit.Shared.Controls.CheckBox.CheckChangedCommandProperty, new Binding("IsNotAuditCommand"));
            notAuditCheckBox.SetBinding(Plugin.InputKit.Shared.Controls.CheckBox.CommandParameterProperty, new Binding("."));
            auditLayout.Children.Add(notAuditCheckBox);
            auditGrid.Children.Add(auditLayout);
            editLayout.Children.Add(auditGrid);

            // Actions
            var actionsLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(10, 0, 10, 0)
            };

            var saveButton = new Button { Text = "更新", WidthRequest = 70 };
            saveButton.SetBinding(Button.CommandProperty, new Binding("SaveCommand"));
            actionsLayout.Children.Add(saveButton);

            var deleteButton = new Button { Text = "删除", WidthRequest = 70 };
            deleteButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAllowDelete"));
            deleteButton.SetBinding(Button.CommandProperty, new Binding("DeleteCommand"));
            actionsLayout.Children.Add(deleteButton);

            var addMemberButton = new Button { Text = "添加成员" };
            addMemberButton.SetBinding(Button.CommandProperty, new Binding("AddMemberCommand"));
            actionsLayout.Children.Add(addMemberButton);

            var qrCodeImage = new Image();
            var qrCodeTap = new TapGestureRecognizer();
            qrCodeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("GetQrCodeCommand"));
            qrCodeImage.GestureRecognizers.Add(qrCodeTap);
            var qrCodeSource = new FontImageSource
            {
                Glyph = "\uF029",
                FontFamily = (string)Application.Current.Resources["fontawesome"],
                Size = 35
            };
            qrCodeSource.SetAppThemeColor(FontImageSource.ColorProperty, ResourceColor("TextPrimaryColor"), ResourceColor("DarkTextPrimaryColor"));
            qrCodeImage.Source = qrCodeSource;
            actionsLayout.Children.Add(qrCodeImage);
            editLayout.Children.Add(actionsLayout);

            var rootLayout = new StackLayout();
            rootLayout.Children.Add(editLayout);

            // Group members
            var membersView = new CollectionView
            {
                Margin = new Thickness(3),
                EmptyViewTemplate = (DataTemplate)Application.Current.Resources["ResourceEmptyViewDataTemplateSelector"],
                SelectionMode = SelectionMode.Single,
                IsGrouped = false,
                RemainingItemsThreshold = 1,
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical) { ItemSpacing = 20 }
            };
            Grid.SetRow(membersView, 1);
            membersView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsInline"));
            membersView.SetBinding(ItemsView.EmptyViewProperty, new Binding("LoadStatus"));
            membersView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("GroupMembersList"));
            membersView.SetBinding(SelectableItemsView.SelectedItemProperty, new Binding("CurrentSelectedItem"));
            membersView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreDataCommand"));
            var memberItemTemplate = new GroupMemberItemTemplate { root = this };
            membersView.ItemTemplate = new DataTemplate(memberItemTemplate.LoadDataTemplate);
            rootLayout.Children.Add(membersView);

            var busyIndicator = new ActivityIndicator
            {
                WidthRequest = 50,
                HeightRequest = 50,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(busyIndicator, 1);
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
            busyIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
            rootLayout.Children.Add(busyIndicator);

            Content = new ScrollView { Content = rootLayout };
        }

        private static Color ResourceColor(string key)
        {
            // Throws if the key is absent from the application resources or the resource is not a
            // Color.
            return (Color)Application.Current.Resources[key];
        }
    }
}
