/*
 * Declares the XAML-compiled content page class for adding a teaching circle question result,
 * holding one services repository field.
 */
using Acr.UserDialogs;
using ZenreVia.DataBase.huy_data.Response;
using ZenreVia.DataBase.response.huy_response;
using ZenreVia.Models.Theme;
using ZenreVia.Repositories;
using ZenreVia.Repositories.Theme;
using ZenreVia.Settings;
using ZenreVia.ViewModel.theme;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddQuestionResultPage : ContentPage
    {
        /// <summary>
        /// Private by default, since it has no access modifier, and null until assigned.
        /// </summary>
        HuyeServicesRepository huyeServicesRepository;
    }
}
