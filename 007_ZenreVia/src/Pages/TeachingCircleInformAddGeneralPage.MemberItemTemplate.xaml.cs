/*
 * Builds the row template for a member list: a horizontal strip whose left part shows the item's
 * Title and whose right part shows a font icon. Tapping the title runs
 * CommonViewModel.UserInfoCommand with the item's UserId. Tapping the icon runs the
 * AddRemoveMemberCommand found on MainPage's BindingContext, passing the whole item. Colors and
 * the icon font are looked up in page resources first, then app resources.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Services;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Rg.Plugins.Popup.Pages;
using Acr.UserDialogs;
using Plugin.InputKit.Shared.Controls;


namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGeneralPage : ContentPage
    {
        /// <summary>
        /// The factory lambda runs once per realized item, so each row gets its own fresh set of
        /// controls.
        /// </summary>
        private DataTemplate LoadDataTemplate()
        {
            return new DataTemplate(() =>
            {
                // If the key is in neither dictionary, the application-level indexer throws rather
                // than returning null.
                object FindResource(string key)
                {
                    return Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];
                }

                // Padding leaves 20 units on the right; children are added title first, icon
                // second.
                StackLayout Accessory = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0,
                    HorizontalOptions = LayoutOptions.Start,
                    Padding = new Thickness(0, 0, 20, 0)
                };

                StackLayout AccessoryDetail = new StackLayout
                {
                    Spacing = 0
                };
                AccessoryDetail.SetValue(XamEffects.TouchEffect.ColorProperty, Color.Green);
                // The command is assigned once as a fixed value, so only the parameter follows the
                // row's data.
                AccessoryDetail.SetValue(XamEffects.Commands.TapProperty, CommonViewModel.UserInfoCommand);
                AccessoryDetail.SetBinding(XamEffects.Commands.TapParameterProperty, new Binding("UserId"));

                var LabelTitle = new Label()
                {
                    FontSize = 13,
                    LineBreakMode = LineBreakMode.NoWrap,
                    Margin = new Thickness(3, 0, 0, 0),
                    VerticalOptions = LayoutOptions.Center
                };
                LabelTitle.SetBinding(Label.TextProperty, new Binding("Title"));
                // The casts throw if a resource exists but is not a Color.
                LabelTitle.SetAppThemeColor(Label.TextColorProperty,
                    (Color)FindResource("TextPrimaryColor"),
                    (Color)FindResource("DarkTextPrimaryColor"));

                AccessoryDetail.Children.Add(LabelTitle);

                Accessory.Children.Add(AccessoryDetail);

                StackLayout StackLayoutIconUrl = new StackLayout
                {
                    Spacing = 0
                };
                StackLayoutIconUrl.SetValue(XamEffects.TouchEffect.ColorProperty, Color.Green);
                // Setting the source to MainPage makes the path resolve against its
                // BindingContext, not the row item; "." passes the row item itself as the
                // parameter.
                StackLayoutIconUrl.SetBinding(XamEffects.Commands.TapProperty, new Binding("BindingContext.AddRemoveMemberCommand", source: MainPage));
                StackLayoutIconUrl.SetBinding(XamEffects.Commands.TapParameterProperty, new Binding("."));

                FontImageSource ImageSourceIconUrl = new FontImageSource
                {
                    FontFamily = (string)FindResource("fontawesome")
                };
                // The item's IconUrl string is used as the glyph for the font family set above.
                ImageSourceIconUrl.SetBinding(FontImageSource.GlyphProperty, "IconUrl");
                ImageSourceIconUrl.SetBinding(FontImageSource.SizeProperty, "IconWidth");
                ImageSourceIconUrl.SetAppThemeColor(FontImageSource.ColorProperty,
                    (Color)FindResource("LinkTextColor"),
                    (Color)FindResource("DarkLinkTextColor"));

                var ImageIconUrl = new Image()
                {
                    Aspect = Aspect.AspectFit,
                    Margin = new Thickness(5, 0, 0, 0),
                    Source = ImageSourceIconUrl
                };

                StackLayoutIconUrl.Children.Add(ImageIconUrl);

                Accessory.Children.Add(StackLayoutIconUrl);

                // This strip is the root view of each generated row.
                return Accessory;
            });
        }
    }
}
