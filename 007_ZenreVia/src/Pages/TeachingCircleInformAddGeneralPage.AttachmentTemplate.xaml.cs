/*
 * Sets up a page whose binding context is a new TeachingCircleInformAddGeneralViewModel, and
 * builds a template for attachment rows. Each row shows an icon and a name side by side. Tapping a
 * row runs the AttachmentCommand found through MainPage's binding context, with the row's item as
 * the parameter. Row text colours come from page resources first, then from application resources.
 */
using ZenreVia.ViewModels;

using XamEffects;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGeneralPage : ContentPage
    {
        #region Fields

        #endregion Fields

        #region Constructors
        public TeachingCircleInformAddGeneralPage()
        {
            InitializeComponent();

            BindingContext = new TeachingCircleInformAddGeneralViewModel();
        }
        #endregion Constructors

        #region Methods
        private DataTemplate CreateAttachmentTemplate()
        {
            // The factory runs once for each item, so every row gets its own layout, image and
            // label.
            return new DataTemplate(() =>
            {
                var layout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Start,
                    Spacing = 0,
                    Padding = new Thickness(0, 0, 5, 0)
                };
                layout.SetValue(TouchEffect.ColorProperty, Color.Green);
                // The row's own context is the attachment item, so the command path is resolved
                // against MainPage instead. The "." binding on the next line passes the item
                // itself.
                layout.SetBinding(Commands.TapProperty, new Binding("BindingContext.AttachmentCommand", source: MainPage));
                layout.SetBinding(Commands.TapParameterProperty, new Binding("."));

                var icon = new Image
                {
                    WidthRequest = 21,
                    Aspect = Aspect.AspectFit,
                    Margin = new Thickness(0)
                };
                icon.SetBinding(Image.SourceProperty, "Icon");
                layout.Children.Add(icon);

                var name = new Label
                {
                    FontSize = 13,
                    LineBreakMode = LineBreakMode.NoWrap,
                    Margin = new Thickness(3, 0, 0, 0),
                    VerticalOptions = LayoutOptions.Center
                };
                name.SetBinding(Label.TextProperty, "Name");
                // Both theme colours are looked up once, when the row is built.
                name.SetAppThemeColor(Label.TextColorProperty, GetColorResource("TextPrimaryColor"), GetColorResource("DarkTextPrimaryColor"));
                layout.Children.Add(name);

                return layout;
            });
        }

        private Color GetColorResource(string key)
        {
            // If the key is missing from both dictionaries, the application lookup throws. A value
            // that is not a Color fails the cast.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (Color)value;

            return (Color)Application.Current.Resources[key];
        }
        #endregion Methods
    }
}
