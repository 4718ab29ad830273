using ZenreVia.Controls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty("CategoryIdString", "categoryId")]
    [QueryProperty("ContentIdString", "contentId")]
    [QueryProperty("CommentIdString", "commentId")]
    [QueryProperty("NoteText", "note")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentCommentPage : ContentPage
    {
    }
}
