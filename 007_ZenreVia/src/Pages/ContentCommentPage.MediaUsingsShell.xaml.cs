using Newtonsoft.Json;
using Plugin.Media;
using Plugin.Media.Abstractions;
using TorsavioLibShared;
using TorsavioLibShared.Connectivity.Api;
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
    }
}
