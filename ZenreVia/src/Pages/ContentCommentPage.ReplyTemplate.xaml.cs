/*
 * Builds the view for one reply item: a single Label whose formatted text joins the author name, a
 * separator, the comment, a tappable "more" span and the creation date. Text bindings resolve
 * against each item's own binding context. The page held in root supplies the link colour and the
 * element that owns the command.
 */
using Xamarin.Forms;

namespace ZenreVia.Pages {
    public partial class ContentCommentPage : global::Xamarin.Forms.ContentPage {
        private sealed partial class vm {
            internal sealed class vn
            {
                internal object[] parentValues;
                /// <summary>
                /// Must be set before LoadDataTemplate runs, because the named-element lookup below
                /// dereferences it.
                /// </summary>
                internal ContentCommentPage root;
                public vn() {
                }

                internal object LoadDataTemplate() {
                    var nameSpan = new Span ();
                    nameSpan.SetBinding (Span.TextProperty, new Binding ("Name"));
                    nameSpan.FontSize = 15;
                    nameSpan.FontAttributes = FontAttributes.Bold;

                    var separatorSpan = new Span { Text = "：" };

                    var commentSpan = new Span ();
                    commentSpan.SetBinding (Span.TextProperty, new Binding ("CommentText"));
                    commentSpan.FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label));

                    var gapSpan1 = new Span { Text = "  " };

                    var moreSpan = new Span ();
                    moreSpan.SetBinding (Span.TextProperty, new Binding ("MoreText"));
                    moreSpan.FontSize = 15;
                    object linkTextColor;
                    // The page's own resources are checked first; application resources are used
                    // only when root is null or the page lacks the key.
                    if (root == null || !root.Resources.TryGetValue ("LinkTextColor", out linkTextColor))
                        linkTextColor = Application.Current.Resources ["LinkTextColor"];
                    moreSpan.TextColor = (Color)linkTextColor;

                    var mainPage = root.FindByName<Element> ("MainPage");
                    var moreTap = new TapGestureRecognizer ();
                    // The source is the named element, so the command comes from that element's
                    // BindingContext instead of the reply item.
                    moreTap.SetBinding (TapGestureRecognizer.CommandProperty, new Binding ("BindingContext.ViewCommentTextCommand", source: mainPage));
                    // The "." path passes the reply item itself as the command parameter.
                    moreTap.SetBinding (TapGestureRecognizer.CommandParameterProperty, new Binding ("."));
                    moreSpan.GestureRecognizers.Add (moreTap);

                    var gapSpan2 = new Span { Text = "  " };

                    var dateSpan = new Span ();
                    // Single-letter specifiers drop leading zeros, so minute 7 renders as "7", not
                    // "07".
                    dateSpan.SetBinding (Span.TextProperty, new Binding ("CreateDate", stringFormat: "{0:yyyy-M-d H:m}"));
                    dateSpan.FontSize = 12;
                    dateSpan.TextColor = Color.Gray;

                    // Spans render in the order they are added.
                    var formattedString = new FormattedString ();
                    formattedString.Spans.Add (nameSpan);
                    formattedString.Spans.Add (separatorSpan);
                    formattedString.Spans.Add (commentSpan);
                    formattedString.Spans.Add (gapSpan1);
                    formattedString.Spans.Add (moreSpan);
                    formattedString.Spans.Add (gapSpan2);
                    formattedString.Spans.Add (dateSpan);

                    var label = new Label { FormattedText = formattedString };

                    // Returned as the template's root view.
                    var stackLayout = new StackLayout ();
                    stackLayout.Children.Add (label);
                    return stackLayout;
                }
            }
        }
    }
}
