/*
 * Builds in code the row template for a list of comments. Each row is a horizontal layout holding
 * one label and a delete image. The label's formatted text joins the author's name, the comment
 * text, a tappable link text and the creation date. Text spans bind to the row's item, but the tap
 * commands bind back to the page's BindingContext and pass the row item as their parameter.
 * Colours and the icon font come from GetResource, which checks page resources before application
 * resources.
 */
using ZenreVia.CustomControls;
using ZenreVia.Models;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(CategoryIdString), "categoryId")]
    [QueryProperty(nameof(ContentIdString), "contentId")]
    [QueryProperty(nameof(CommentIdString), "commentId")]
    [QueryProperty(nameof(NoteText), "note")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentCommentPage : ContentPage
    {
        public ContentCommentPage()
        {
            InitializeComponent();

            // The template's tap bindings read their commands through this BindingContext.
            this.BindingContext = ViewModel;
        }

        private DataTemplate CreateCommentTemplate()
        {
            return new DataTemplate(() =>
            {
                var layout = new StackLayout { Orientation = StackOrientation.Horizontal };

                var nameSpan = new Span { FontSize = 15, FontAttributes = FontAttributes.Bold };
                nameSpan.SetBinding(Span.TextProperty, "Name");

                var separatorSpan = new Span { Text = "：" };

                // This named size depends on the platform, so the comment text can differ in size
                // from the fixed 15 used for the name.
                var commentSpan = new Span { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) };
                commentSpan.SetBinding(Span.TextProperty, "CommentText");

                var gapSpan = new Span { Text = "  " };

                var moreSpan = new Span { FontSize = 15 };
                moreSpan.SetBinding(Span.TextProperty, "MoreText");
                // The first colour applies in the light theme and the second in the dark theme.
                moreSpan.SetAppThemeColor(Span.TextColorProperty, GetResource<Color>("LinkTextColor"), GetResource<Color>("DarkLinkTextColor"));
                var moreTap = new TapGestureRecognizer();
                // The row's own BindingContext is the comment item, so the page's command is
                // reached through the page itself as the binding source.
                moreTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewCommentTextCommand", source: this));
                // The path "." passes the whole row item to the command, not a single field.
                moreTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                moreSpan.GestureRecognizers.Add(moreTap);

                var secondGapSpan = new Span { Text = "  " };

                var dateSpan = new Span { FontSize = 12 };
                // The format does not pad with zeros, so a time of 9:05 renders as "9:5".
                dateSpan.SetBinding(Span.TextProperty, new Binding("CreateDate", stringFormat: "{0:yyyy-M-d H:m}"));
                dateSpan.SetAppThemeColor(Span.TextColorProperty, GetResource<Color>("TextSecondaryColor"), GetResource<Color>("DarkTextSecondaryColor"));

                var formatted = new FormattedString();
                formatted.Spans.Add(nameSpan);
                formatted.Spans.Add(separatorSpan);
                formatted.Spans.Add(commentSpan);
                formatted.Spans.Add(gapSpan);
                formatted.Spans.Add(moreSpan);
                formatted.Spans.Add(secondGapSpan);
                formatted.Spans.Add(dateSpan);

                var label = new Label();
                label.SetAppThemeColor(Label.TextColorProperty, GetResource<Color>("TextPrimaryColor"), GetResource<Color>("DarkTextPrimaryColor"));
                label.FormattedText = formatted;
                layout.Children.Add(label);

                var deleteImage = new Image
                {
                    Margin = new Thickness(5, 0, 5, 0),
                    VerticalOptions = LayoutOptions.Start,
                    IsVisible = false
                };

                // The setter applies only while the converted UserId matches "True". Otherwise the
                // image keeps the IsVisible false set above, so a delete icon appears only on
                // comments the converter attributes to the current user.
                var ownCommentTrigger = new DataTrigger(typeof(Image))
                {
                    Binding = new Binding("UserId", converter: GetResource<IValueConverter>("UserIdIsMeConverter")),
                    Value = "True"
                };
                ownCommentTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
                deleteImage.Triggers.Add(ownCommentTrigger);

                var deleteTap = new TapGestureRecognizer();
                // Uses the same page-sourced binding as the link tap, with the row item as the
                // parameter.
                deleteTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.DeleteCommand", source: this));
                deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                deleteImage.GestureRecognizers.Add(deleteTap);

                var deleteIcon = new FontImageSource
                {
                    Glyph = "\uF00D",
                    FontFamily = GetResource<string>("fontawesome"),
                    Size = 15
                };
                deleteIcon.SetAppThemeColor(FontImageSource.ColorProperty, GetResource<Color>("LinkTextColor"), GetResource<Color>("DarkLinkTextColor"));
                deleteImage.Source = deleteIcon;

                layout.Children.Add(deleteImage);
                return layout;
            });
        }

        private T GetResource<T>(string key)
        {
            // Page-level resources override application ones with the same key. A value of the
            // wrong type makes the cast throw. A key missing from both dictionaries makes the
            // application lookup throw rather than return a default.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (T)value;
            return (T)Application.Current.Resources[key];
        }
    }
}
