/*
 * Builds the item template for a tappable attachment list, where each item is a row whose label
 * shows an icon glyph followed by a name. Tapping a row runs a command taken from StackLayoutLb's
 * context and passes the item itself. Colours and the icon font come from resources looked up on
 * the page first, then on the application.
 */
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformEditGatherDataPage : ContentPage
    {
        private DataTemplate CreateAttachmentItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var stackLayout = new StackLayout();

                var tapGestureRecognizer = new TapGestureRecognizer();
                // The command is read from StackLayoutLb's BindingContext, because each row's own
                // context is the attachment item.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AttachmentCommand", source: StackLayoutLb));
                // The "." path passes the whole bound item as the command parameter.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                stackLayout.GestureRecognizers.Add(tapGestureRecognizer);

                var label = new Label
                {
                    Margin = new Thickness(0.0, 0.0, 20.0, 0.0)
                };
                label.SetAppThemeColor(Label.TextColorProperty, (Color)GetStaticResource("LinkTextColor"), (Color)GetStaticResource("DarkLinkTextColor"));
                label.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));

                var iconSpan = new Span();
                iconSpan.SetBinding(Span.TextProperty, "Icon");
                // Only the icon span uses this font, so its text renders as a glyph while the name
                // keeps the label's font.
                iconSpan.FontFamily = (string)GetStaticResource("fontawesome");

                var nameSpan = new Span();
                nameSpan.SetBinding(Span.TextProperty, "Name");

                var formattedString = new FormattedString();
                formattedString.Spans.Add(iconSpan);
                formattedString.Spans.Add(nameSpan);
                label.FormattedText = formattedString;

                stackLayout.Children.Add(label);
                return stackLayout;
            });
        }

        private object GetStaticResource(string key)
        {
            // Page resources take precedence; a key missing from both dictionaries makes the
            // application indexer throw KeyNotFoundException.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            return Application.Current.Resources[key];
        }
    }
}
