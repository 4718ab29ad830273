/*
 * Sets up a page whose properties are filled from Shell navigation query keys: categoryId,
 * contentId, commentId and note.
 */
using ZenreVia.ViewModels;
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
            // Builds the controls declared in the page's XAML, so it must run before any code
            // touches them.
            InitializeComponent();
        }
    }
}
