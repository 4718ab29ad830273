/*
 * Builds, in code, the row template for the page's templateFiles list, where each row is a
 * horizontal stack holding a file icon, a title label and a preview icon, all bound to properties
 * of that row's item. Tapping the icon or the label runs the shared open-file command, and tapping
 * the preview icon runs the preview command, each getting the row item as parameter. Colors and
 * the icon font are looked up by key, first in the page's resources and then in the application's.
 */
using System.Windows.Input;
using Rg.Plugins.Popup.Pages;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Resx;
using ZenreVia.Services.Bc;
using ZenreVia.ViewModels;
using TorsavioBussiness.MeshWork;
using TorsavioBussiness.Mobile;
using TorsavioBussiness.Model;
using TorsavioBussiness.Service;
using TorsavioBussiness.Util;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty("GroupIdString", "groupId")]
    [QueryProperty("TitleString", "title")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
        public TeachingCircleInformDetailPage()
        {
            // Must run before the template is assigned, because templateFiles is created by the
            // XAML loading done here.
            InitializeComponent();

            // The factory runs once per row, so every row gets its own views, sources and tap
            // recognizers.
            templateFiles.ItemTemplate = new DataTemplate(() =>
            {

                var grid = new StackLayout() { Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.Center, Padding = new Thickness(3) };

                var iconSource = new FontImageSource { FontFamily = GetStaticString("fontawesome") };
                iconSource.SetBinding(FontImageSource.GlyphProperty, "IconGlyph");
                // Picks LinkTextColor in the light theme and DarkLinkTextColor in the dark theme,
                // and switches when the theme changes.
                iconSource.SetAppThemeColor(FontImageSource.ColorProperty, GetStaticColor("LinkTextColor"), GetStaticColor("DarkLinkTextColor"));

                var fileIconSource = new FileImageSource();
                fileIconSource.SetBinding(FileImageSource.FileProperty, "Icon");

                var downloadIcon = new Image()
                {
                    Source = iconSource
                    , WidthRequest = 16,
                    Aspect = Aspect.AspectFit,
                    VerticalOptions = LayoutOptions.Start,
                    GestureRecognizers =
                        {
                          CreateTapGesture(CommonViewModel.OpenFileVmCommand),
                        },
                    Triggers =
                           {
                                new DataTrigger(typeof(Image))
                                {
                                    // When IconGlyph equals the empty string, the trigger swaps
                                    // the font glyph for the image file named by the item's Icon
                                    // property.
                                    Binding=new Binding("IconGlyph"),
                                    Value="",
                                    Setters={
                                    new Setter{ Property=Image.SourceProperty,Value=fileIconSource
                                }
                            }},
                        },
                };

                var label = new Label()
                {
                    FontSize = 16,
                    VerticalOptions = LayoutOptions.Start,
                    GestureRecognizers =
                        {
                          CreateTapGesture(CommonViewModel.OpenFileVmCommand),
                        }
                };
                label.SetAppThemeColor(Label.TextColorProperty, GetStaticColor("LinkTextColor"), GetStaticColor("DarkLinkTextColor"));
                label.SetBinding(Label.TextProperty, "Title");

                grid.Children.Add(downloadIcon);
                grid.Children.Add(label);

                var previewIcon = new Image()
                {
                    WidthRequest = 28,
                    Aspect = Aspect.AspectFit,
                    VerticalOptions = LayoutOptions.Center,
                    GestureRecognizers =
                        {
                          CreateTapGesture(CommonViewModel.PreviewFileVmCommand),
                        }
                };
                // The preview icon shows only for items whose PreviewIconVisible is true, and its
                // image comes from PreviewIcon.
                previewIcon.SetBinding(VisualElement.IsVisibleProperty, "PreviewIconVisible");
                previewIcon.SetBinding(Image.SourceProperty, "PreviewIcon");

                grid.Children.Add(previewIcon);
                return grid;
            });
        }

        private static TapGestureRecognizer CreateTapGesture(ICommand command)
        {
            var tapGesture = new TapGestureRecognizer { Command = command };
            // The "." path binds the parameter to the row's BindingContext itself, so the command
            // receives the whole item and not one of its properties.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            return tapGesture;
        }

        private object GetStaticResource(string key)
        {
            // Page resources win over application resources with the same key, and a key found in
            // neither yields null.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            var appResources = Application.Current?.Resources;
            if (appResources != null && appResources.TryGetValue(key, out value))
                return value;
            return null;
        }

        private Color GetStaticColor(string key)
        {
            // A missing key or a value that is not a Color falls back to Color.Default instead of
            // throwing.
            return GetStaticResource(key) is Color color ? color : Color.Default;
        }

        private string GetStaticString(string key)
        {
            var value = GetStaticResource(key);
            // An OnPlatform<string> resource is cast to string, which gives its value for the
            // running platform. Any other non-string value, or a missing key, gives null.
            return value is OnPlatform<string> onPlatform ? (string)onPlatform : value as string;
        }
    }
}
