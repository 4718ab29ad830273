/*
 * Builds the login page's whole visual tree in code and binds its controls to properties and
 * commands on the page's binding context. The context's LoginLb value picks the mode. Triggers
 * made by CreateLoginTypeTrigger show the account grid when it is "0" and the phone grid when it
 * is "1", and they highlight and underline the matching tab. Colors and the icon font come from
 * Application.Current.Resources through GetResource, so those keys must exist before
 * InitializeComponent runs.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using ZenreVia.Controls;
using InputKitCheckBox = Plugin.InputKit.Shared.Controls.CheckBox;

namespace ZenreVia.Pages
{
    public partial class LoginPage : ContentPage
    {
        private Entry TxtUserName;
        private Entry TxtPassword;
        private Button BtnLogin;
        private ActivityIndicator SyncIndicator;

        private void InitializeComponent()
        {
            SetBinding(TitleProperty, new Binding("Title"));
            SetBinding(IconImageSourceProperty, new Binding("Icon"));
            SetBinding(IsBusyProperty, new Binding("IsBusy"));
            Visual = VisualMarker.Material;
            this.SetAppThemeColor(BackgroundColorProperty, GetResource<Color>("BackgroundColor"), GetResource<Color>("DarkBackgroundColor"));

            var root = new StackLayout
            {
                Padding = new Thickness(20),
                VerticalOptions = LayoutOptions.Start
            };

            // Login type tabs
            var tabs = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 10
            };
            tabs.Children.Add(CreateLoginTab("账户密码登录", "0", 90));
            tabs.Children.Add(CreateLoginTab("手机号登录", "1", 80));
            root.Children.Add(tabs);

            // User name and password
            var accountGrid = new Grid
            {
                ColumnSpacing = 5,
                RowSpacing = 5,
                IsVisible = false,
                Margin = new Thickness(0, 30, 0, 0)
            };
            accountGrid.Triggers.Add(CreateLoginTypeTrigger(typeof(Grid), "0", IsVisibleProperty, true));
            accountGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 50 });
            accountGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            accountGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            accountGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            accountGrid.Children.Add(CreateFieldIcon("\uF007", 0));

            TxtUserName = new Entry
            {
                Placeholder = "用户名",
                IsPassword = false
            };
            Grid.SetColumn(TxtUserName, 1);
            Grid.SetRow(TxtUserName, 0);
            TxtUserName.SetBinding(Entry.TextProperty, "UserName");
            accountGrid.Children.Add(TxtUserName);

            accountGrid.Children.Add(CreateFieldIcon("\uF084", 1));

            TxtPassword = new Entry
            {
                Placeholder = "登录密码",
                IsPassword = true,
                Visual = VisualMarker.Default
            };
            Grid.SetColumn(TxtPassword, 1);
            Grid.SetRow(TxtPassword, 1);
            TxtPassword.SetBinding(Entry.TextProperty, "Password");
            accountGrid.Children.Add(TxtPassword);
            root.Children.Add(accountGrid);

            // Phone number and code
            var phoneGrid = new Grid
            {
                ColumnSpacing = 5,
                RowSpacing = 5,
                IsVisible = false,
                Margin = new Thickness(0, 50, 0, 0)
            };
            phoneGrid.Triggers.Add(CreateLoginTypeTrigger(typeof(Grid), "1", IsVisibleProperty, true));
            phoneGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            phoneGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            phoneGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            phoneGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var phoneNumberEntry = new Entry
            {
                Placeholder = "请输入手机号",
                Keyboard = Keyboard.Telephone
            };
            Grid.SetColumn(phoneNumberEntry, 0);
            Grid.SetRow(phoneNumberEntry, 0);
            Grid.SetColumnSpan(phoneNumberEntry, 2);
            phoneNumberEntry.SetBinding(Entry.TextProperty, "PhoneNumber");
            phoneGrid.Children.Add(phoneNumberEntry);

            var phoneCodeEntry = new Entry
            {
                Placeholder = "请输入验证码",
                Keyboard = Keyboard.Numeric
            };
            Grid.SetColumn(phoneCodeEntry, 0);
            Grid.SetRow(phoneCodeEntry, 1);
            phoneCodeEntry.SetBinding(Entry.TextProperty, "PhoneCode");
            phoneGrid.Children.Add(phoneCodeEntry);

            var getCodeButton = new Button
            {
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(getCodeButton, 1);
            Grid.SetRow(getCodeButton, 1);
            getCodeButton.SetBinding(Button.TextProperty, "GetCodeTitle");
            getCodeButton.SetBinding(Button.CommandProperty, "GetCodeCommand");
            getCodeButton.SetBinding(IsEnabledProperty, "IsGetCodeEnabled");
            var getCodeDisabledTrigger = new DataTrigger(typeof(Button))
            {
                Binding = new Binding("IsGetCodeEnabled"),
                Value = "False"
            };
            getCodeDisabledTrigger.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Color.Black });
            getCodeDisabledTrigger.Setters.Add(new Setter { Property = BackgroundColorProperty, Value = Color.DarkGray });
            getCodeButton.Triggers.Add(getCodeDisabledTrigger);
            phoneGrid.Children.Add(getCodeButton);
            root.Children.Add(phoneGrid);

            // Privacy consent and login button
            var actionRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };

            var agreeRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };

            var agreeCheckBox = new InputKitCheckBox
            {
                Margin = new Thickness(5, 0, 0, 0),
                Type = InputKitCheckBox.CheckType.Material,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(agreeCheckBox, 0);
            agreeCheckBox.SetAppThemeColor(InputKitCheckBox.ColorProperty, GetResource<Color>("TextSecondaryColor"), GetResource<Color>("DarkTextSecondaryColor"));
            agreeCheckBox.SetAppThemeColor(InputKitCheckBox.BorderColorProperty, GetResource<Color>("TextSecondaryColor"), GetResource<Color>("DarkTextSecondaryColor"));
            agreeCheckBox.SetAppThemeColor(InputKitCheckBox.TextColorProperty, GetResource<Color>("TextPrimaryColor"), GetResource<Color>("DarkTextPrimaryColor"));
            agreeCheckBox.SetValue(InputKitCheckBox.TextFontSizeProperty, 12d);
            agreeCheckBox.SetBinding(InputKitCheckBox.IsCheckedProperty, "IsAgreePrivacy");
            agreeCheckBox.SetValue(InputKitCheckBox.TextProperty, "同意");
            agreeCheckBox.SetBinding(InputKitCheckBox.CheckChangedCommandProperty, "AgreePrivacyCommand");
            agreeCheckBox.SetBinding(InputKitCheckBox.CommandParameterProperty, new Binding("."));
            agreeRow.Children.Add(agreeCheckBox);

            var privacyLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                FontSize = 12
            };
            privacyLabel.SetAppThemeColor(Label.TextColorProperty, GetResource<Color>("LinkTextColor"), GetResource<Color>("DarkLinkTextColor"));
            AddTapCommand(privacyLabel, "PrivacyPolicyCommand");
            var privacyText = new FormattedString();
            privacyText.Spans.Add(new Span
            {
                Text = "《隐私声明》",
                FontAttributes = FontAttributes.Bold
            });
            privacyLabel.FormattedText = privacyText;
            agreeRow.Children.Add(privacyLabel);

            actionRow.Children.Add(new ContentView
            {
                VerticalOptions = LayoutOptions.Center,
                Content = agreeRow
            });

            var loginButtonRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End
            };
            BtnLogin = new Button
            {
                Text = "登录",
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 20, 0, 0),
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Button))
            };
            BtnLogin.SetBinding(Button.CommandProperty, "LoginCommand");
            BtnLogin.SetBinding(IsEnabledProperty, "BtnEnabled");
            loginButtonRow.Children.Add(BtnLogin);

            actionRow.Children.Add(new ContentView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Content = loginButtonRow
            });
            root.Children.Add(actionRow);

            // Sign in with Apple
            var appleLogin = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(10, 10, 10, 0)
            };
            appleLogin.SetBinding(IsVisibleProperty, "AllowAppleLogin");
            AddTapCommand(appleLogin, "AppleLoginCommand");

            var appleFrame = new Frame
            {
                CornerRadius = 15,
                Padding = new Thickness(20, 0, 20, 0)
            };
            appleFrame.SetBinding(IsVisibleProperty, "AllowAppleLogin");
            appleFrame.SetAppThemeColor(BackgroundColorProperty, Color.Black, Color.White);

            var appleContent = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(0),
                Spacing = 0
            };
            appleContent.Children.Add(new Image
            {
                VerticalOptions = LayoutOptions.Center,
                Source = "SignInApple"
            });
            var appleLabel = new Label
            {
                Text = "通过Apple登录",
                VerticalOptions = LayoutOptions.Center,
                FontSize = 19
            };
            appleLabel.SetAppThemeColor(Label.TextColorProperty, Color.White, Color.Black);
            appleContent.Children.Add(appleLabel);
            appleFrame.Content = appleContent;
            appleLogin.Children.Add(appleFrame);
            root.Children.Add(appleLogin);

            // Registration
            var register = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(50, 20, 10, 0)
            };
            register.SetBinding(IsVisibleProperty, "AllowRegisterUser");
            AddTapCommand(register, "RegisterCommand");
            var registerLabel = new Label
            {
                Text = "注册新用户",
                FontSize = 15,
                VerticalOptions = LayoutOptions.Center
            };
            registerLabel.SetAppThemeColor(Label.TextColorProperty, GetResource<Color>("LinkTextColor"), GetResource<Color>("DarkLinkTextColor"));
            register.Children.Add(registerLabel);
            root.Children.Add(register);

            SyncIndicator = new ActivityIndicator();
            SyncIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            SyncIndicator.SetBinding(IsVisibleProperty, "IsBusy");
            root.Children.Add(SyncIndicator);

            Content = root;
        }

        private StackLayout CreateLoginTab(string text, string loginType, double underlineWidth)
        {
            var tab = new StackLayout();
            // A tap sends this tab's loginType string, such as "1", to LoginLbCommand as its
            // parameter.
            AddTapCommand(tab, "LoginLbCommand", loginType);

            var label = new Label
            {
                Text = text,
                FontSize = 18
            };
            // GetThemeColor reads the theme once, while the page is built, so this highlight color
            // does not follow later theme switches the way SetAppThemeColor colors do.
            label.Triggers.Add(CreateLoginTypeTrigger(typeof(Label), loginType, Label.TextColorProperty,
                GetThemeColor("SelectItemTextColor", "DarkSelectItemTextColor")));
            tab.Children.Add(label);

            // The underline stays hidden until LoginLb equals this tab's loginType.
            var underline = new BoxView
            {
                WidthRequest = underlineWidth,
                HeightRequest = 3,
                HorizontalOptions = LayoutOptions.Center,
                IsVisible = false
            };
            underline.SetAppThemeColor(BoxView.ColorProperty, GetResource<Color>("SelectItemTextColor"), GetResource<Color>("DarkSelectItemTextColor"));
            underline.Triggers.Add(CreateLoginTypeTrigger(typeof(BoxView), loginType, IsVisibleProperty, true));
            tab.Children.Add(underline);

            return tab;
        }

        private Image CreateFieldIcon(string glyph, int row)
        {
            var source = new FontImageSource
            {
                Glyph = glyph,
                FontFamily = GetResource<string>("fontawesome"),
                Size = 21
            };
            source.SetAppThemeColor(FontImageSource.ColorProperty, GetResource<Color>("TextSecondaryColor"), GetResource<Color>("DarkTextSecondaryColor"));

            var icon = new Image
            {
                Margin = new Thickness(5),
                Source = source
            };
            Grid.SetColumn(icon, 0);
            Grid.SetRow(icon, row);
            return icon;
        }

        private static DataTrigger CreateLoginTypeTrigger(Type targetType, string loginType, BindableProperty property, object value)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding("LoginLb"),
                Value = loginType
            };
            // The trigger has one setter, and the property goes back to its earlier value when
            // LoginLb stops matching.
            trigger.Setters.Add(new Setter { Property = property, Value = value });
            return trigger;
        }

        private static void AddTapCommand(View view, string commandPath, object parameter = null)
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            // With no parameter, CommandParameter stays unset, so the register and Apple commands
            // receive null.
            if (parameter != null)
            {
                tap.CommandParameter = parameter;
            }
            view.GestureRecognizers.Add(tap);
        }

        private static Color GetThemeColor(string lightKey, string darkKey)
        {
            // Only a Dark requested theme picks darkKey. Light and Unspecified both fall back to
            // lightKey.
            return Application.Current.RequestedTheme == OSAppTheme.Dark
                ? GetResource<Color>(darkKey)
                : GetResource<Color>(lightKey);
        }

        private static T GetResource<T>(string key)
        {
            var value = Application.Current.Resources[key];
            // An OnPlatform<T> resource is turned into T through its implicit conversion, which
            // gives the current platform's value. Any other resource is cast directly.
            if (value is OnPlatform<T> platformValue)
            {
                return platformValue;
            }
            return (T)value;
        }
    }
}
