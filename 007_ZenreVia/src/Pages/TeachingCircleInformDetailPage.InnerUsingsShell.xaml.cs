namespace ZenreVia.Pages
{
    using Acr.UserDialogs;
    using Newtonsoft.Json;
    using Pages;
    using TeachingCircle.Helpers;
    using ZenreVia.Enumerations;
    using ZenreVia.Model;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Settings = App.Settings;

    /// <inheritdoc />
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
    }
}
