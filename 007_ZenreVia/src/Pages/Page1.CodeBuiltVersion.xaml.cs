/*
 * Builds the whole page in code instead of from markup: a gradient-backed scrolling stack holding
 * sample labels, a badge, radio buttons and a column of buttons. Small static helpers create the
 * labels and buttons, and look up light and dark theme colors from the application's resource
 * dictionary. Each button handler either opens another page modally or as a popup, switches a
 * group of controls between logged-in and logged-out visibility, clears stored credentials, or
 * decrements its own counter and writes it to the console.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Windows;
using Acr.UserDialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Models;
using System.Linq;
using System.Web;
using ApplePayButton;
using Plugin.Settings.Abstractions;
using Plugin.Settings;
using Rg.Plugins.Popup.Services;
using ZenreVia.Data;
using Xamarin.Essentials;
using static ZenreVia.App;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page1 : ContentPage
    {
        /// <summary>
        /// Both constructors run the same builder, so the page looks identical whichever one is
        /// used.
        /// </summary>
        public Page1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The string argument is ignored. `new Page1()` with no arguments binds to the
        /// parameterless constructor, so this one runs only when a string is passed.
        /// </summary>
        public Page1(string StaticValueTest = null)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Title is bound to the binding context's Title property. Content is assigned last, after
        /// every child has been added to the stack.
        /// </summary>
        private void InitializeComponent()
        {
            SetBinding(TitleProperty, new Binding("Title"));
            Visual = VisualMarker.Material;
            SetThemeColor(this, BackgroundColorProperty, "BackgroundColor", "DarkBackgroundColor");

            var stack = new StackLayout
            {
                Background = new LinearGradientBrush
                {
                    StartPoint = new Point(0, 0),
                    EndPoint = new Point(1, 1),
                    GradientStops =
                    {
                        new GradientStop(Color.FromHex("#0091FF"), 0f),
                        new GradientStop(Color.FromHex("#32C5FF"), 1f)
                    }
                }
            };

            stack.Children.Add(CreateAutoFitLabel("自动文本大小文本框！中华人民共和国中华人民共和国中华人民共和国中华人民共和国中华人民共和国中华人民共和国中华人民共和国中华人民共和国"));
            stack.Children.Add(CreateAutoFitLabel("自动文本大小文本框！中华人民共和国"));

            var shadowLabel = new Label { FontSize = 18, Text = "阴影文本" };
            SetThemeColor(shadowLabel, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            SetThemeColor(shadowLabel, CustomEffect.LabelShadowEffectParameters.ShadowColorProperty, "ShadowColor", "DarkShadowColor");
            shadowLabel.Effects.Add(new CustomEffect.LabelShadowEffect { Radius = 5f, DistanceX = 5f, DistanceY = 5f });
            stack.Children.Add(shadowLabel);

            var loginButton = CreateButton("Login", ButtonLogin_OnClicked);
            loginButton.SetDynamicResource(BackgroundColorProperty, "ButtonBackgroundColor");
            SetThemeColor(loginButton, Button.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            stack.Children.Add(loginButton);

            stack.Children.Add(CreateButton("LogOut", ButtonLogout_OnClicked));
            stack.Children.Add(CreateButton("UserInFo", ButtonUserInFo_OnClicked));
            stack.Children.Add(CreateButton("PopupMenu", ButtonPopupMenu_OnClicked));
            stack.Children.Add(CreateButton("Status", ButtonStatus_OnClicked));
            stack.Children.Add(CreateButton("MyProfile", ButtonMyProfile_OnClicked));

            stack.Children.Add(new Label
            {
                Text = "TeachingCircleInformPage!",
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            });

            var badge = new XamControls2.Badge();
            badge.SetValue(XamControls2.Badge.BadgeTextProperty, "15");
            badge.SetValue(HorizontalOptionsProperty, LayoutOptions.Start);
            badge.SetValue(BackgroundColorProperty, Color.Green);
            badge.SetValue(XamControls2.Badge.BadgeTextColorProperty, Color.White);
            badge.SetValue(XamControls2.Badge.BadgeFontSizeProperty, 15d);
            stack.Children.Add(badge);

            stack.Children.Add(CreateButton("Add", Button_OnClicked));
            stack.Children.Add(CreateButton("Add-", Button0_OnClicked));
            stack.Children.Add(CreateButton("Add1", Button1_OnClicked));
            stack.Children.Add(CreateButton("Add1-", Button10_OnClicked));
            stack.Children.Add(CreateButton("教学圈Add", Button2_OnClicked));
            stack.Children.Add(CreateButton("教学圈Add1-", Button20_OnClicked));
            stack.Children.Add(CreateButton("Video", ButtonVideo_OnClicked));
            stack.Children.Add(CreateButton("Sign In Apple", ButtonApple_OnClicked));

            stack.Children.Add(CreateSizeLabel(NamedSize.Medium, "Medium中华人民共和国"));
            stack.Children.Add(CreateSizeLabel(NamedSize.Caption, "Caption中华人民共和国"));
            stack.Children.Add(CreateSizeLabel(NamedSize.Title, "Title中华人民共和国"));
            stack.Children.Add(CreateSizeLabel(NamedSize.Body, "Body中华人民共和国"));
            stack.Children.Add(CreateSizeLabel(NamedSize.Default, "Default中华人民共和国"));
            stack.Children.Add(CreateSizeLabel(NamedSize.Header, "Header中华人民共和国"));
            stack.Children.Add(CreateSizeLabel(NamedSize.Large, "Large中华人民共和国"));
            stack.Children.Add(CreateSizeLabel(NamedSize.Micro, "Micro中华人民共和国"));
            stack.Children.Add(CreateSizeLabel(NamedSize.Small, "Small中华人民共和国"));
            stack.Children.Add(CreateSizeLabel(NamedSize.Subtitle, "Subtitle中华人民共和国"));

            var radioStack = new StackLayout();
            radioStack.Children.Add(new RadioButton { GroupName = "Size" });
            radioStack.Children.Add(new RadioButton { GroupName = "Size" });
            radioStack.Children.Add(new RadioButton { GroupName = "Size" });
            stack.Children.Add(radioStack);

            Content = new ScrollView { Content = stack };
        }

        /// <summary>
        /// Both keys must exist in Application.Current.Resources and hold Color values, because
        /// each lookup is cast straight to Color.
        /// </summary>
        private static void SetThemeColor(BindableObject target, BindableProperty property, string lightKey, string darkKey)
        {
            target.SetAppThemeColor(property, (Color)Application.Current.Resources[lightKey], (Color)Application.Current.Resources[darkKey]);
        }

        private static Label CreateAutoFitLabel(string text)
        {
            // Text is limited to two lines and cut at the end, so the long sample string shows
            // truncation while the short one fits.
            var label = new Label
            {
                Text = text,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                LineBreakMode = LineBreakMode.TailTruncation,
                MaxLines = 2
            };
            // The Large and Medium bounds are stored on the label as attached values before the
            // effect is added, giving it the font-size range to work within.
            label.SetValue(CustomEffect.AutoFitFontSizeEffectParameters.MaxFontSizeProperty, NamedSize.Large);
            label.SetValue(CustomEffect.AutoFitFontSizeEffectParameters.MinFontSizeProperty, NamedSize.Medium);
            label.Effects.Add(new CustomEffect.AutoFitFontSizeEffect());
            return label;
        }

        private static Label CreateSizeLabel(NamedSize size, string text)
        {
            // GetNamedSize turns the named size into the platform's point size for a Label, so
            // each sample line shows one preset.
            var label = new Label { FontSize = Device.GetNamedSize(size, typeof(Label)) };
            SetThemeColor(label, Label.TextColorProperty, "TextPrimaryColor", "DarkTextPrimaryColor");
            label.Text = text;
            return label;
        }

        private static Button CreateButton(string text, EventHandler handler)
        {
            var button = new Button { Text = text };
            // Each button is created once, so its handler is attached exactly once.
            button.Clicked += handler;
            return button;
        }

        // calls the login function which checks for credentials and adds a login tuple if so.
        private void ButtonLogin_OnClicked(object sender, EventArgs e)
        {
            // Hides the login controls and shows the logged-in ones, then opens the login popup
            // with this page as its host.
            LoadInformationButton.IsVisible = false;
            MSTeamsButton.IsVisible = true;
            StatusButton.IsVisible = true;
            PopupMenuButton.IsVisible = true;
            VideoButton.IsVisible = true;
            SPPHelpButton.IsVisible = true;
            buttonLogout.IsVisible = true;
            buttonLogin.IsVisible = false;
            Login.LoginPopup(this, null);
        }

        // signs a user out by wiping their credentials from the local settings
        private void ButtonLogout_OnClicked(object sender, EventArgs e)
        {
            // this changes all the login sections to their login state
            Page1 newPage1 = new Page1("foo");
            // Restores the logged-out visibility, the reverse of the login handler.
            LoadInformationButton.IsVisible = true;
            MSTeamsButton.IsVisible = false;
            PopupMenuButton.IsVisible = false;
            StatusButton.IsVisible = false;
            VideoButton.IsVisible = false;
            SPPHelpButton.IsVisible = false;
            buttonLogout.IsVisible = false;
            buttonLogin.IsVisible = true;

            // clears cached variables from logged in users and jumps back to login.
            CrossSettings.Current.AddOrUpdateValue("username", "");
            // Both settings are overwritten with empty strings rather than removed.
            CrossSettings.Current.AddOrUpdateValue("password", "");
            newPage1.IsVisible = true;
            Login.MyLogin();
        }
        private void ButtonUserInFo_OnClicked(object sender, EventArgs e)
        {
            // The user-info and profile buttons both open the same page.
            Navigation.PushModalAsync(new LoadInformationPage());
        }


        private void ButtonPopupMenu_OnClicked(object sender, EventArgs e)
        {
            PopupNavigation.Instance.PushAsync(new PopupMenu2());
        }

        private void ButtonStatus_OnClicked(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new StatusPage());
        }

        private void ButtonMyProfile_OnClicked(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new LoadInformationPage());
        }

        private void Button_OnClicked(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new Page2());
        }

        /// <summary>
        /// Each of the three counters starts at 5 and goes down by one per click of its own button:
        /// after five clicks it prints 0, then negative values.
        /// </summary>
        private int number = 5;
        private void Button0_OnClicked(object sender, EventArgs e)
        {
            string c = "2022-04-05 12:55:31.310";
            Console.WriteLine("DateTime.Now   " + DateTime.Now);
            // Prints the time elapsed since a fixed timestamp, which is parsed using the current
            // culture.
            Console.WriteLine("Please Enter   " + (DateTime.Now - DateTime.Parse(c)));
            number--;
            Console.WriteLine("42cat=D " + number);
        }

        private void Button1_OnClicked(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new Page3());
        }

        private int number10 = 5;
        private void Button10_OnClicked(object sender, EventArgs e)
        {
            number10--;
            Console.WriteLine("42cat=D " + number10);
        }
        
        private void Button2_OnClicked(object sender, EventArgs e)
        {
            // Unlike the Add1 button, this one passes 0 to the Page3 constructor.
            Navigation.PushModalAsync(new Page3(0));
        }

        private int number20 = 5;
        private void Button20_OnClicked(object sender, EventArgs e)
        {
            number20--;
            Console.WriteLine("42cat=D " + number20);
        }

        private void ButtonVideo_OnClicked(object sender, EventArgs e)
        {
            // The video and popup-menu pages go on the popup stack, not the modal navigation
            // stack.
            PopupNavigation.Instance.PushAsync(new VideoPlayPage());
        }
        
        private void ButtonApple_OnClicked(object sender, EventArgs e)
        {
            Navigation.PushModalAsync(new ApplePayPage());
        }

    }

}
