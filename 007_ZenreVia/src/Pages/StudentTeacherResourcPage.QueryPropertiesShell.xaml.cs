using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZenreVia.Services.Cruds;

using Acr.UserDialogs;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(CourseIdString), "courseId")]
    public partial class StudentTeacherResourcPage : ContentPage
    {
    }
}
