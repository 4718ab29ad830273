using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using PK = ZenreVia.Pages.TeachingCircleInformAddGeneralPage;
using CI = ZenreVia.Pages.TeachingCircleInformationPage;
using NMP = ZenreVia.ProfileNewPage;
using CL = ZenreVia.Models.Logic;
using CD = ZenreVia.Models.Data;
using SA = ZenreVia.SysSet.ToroUtility;
using CB = ZenreVia.Pages.TeachingCircleBaseListPage;
using CM = ZenreVia.Models.MemberLogic;
using HL = ZenreVia.Pages.TeachingCircleHelpPage;
using MT = ZenreVia.Pages.OriFileListPage;
using CE = ZenreVia.ExceptionMessage;
using ZenreVia.DataEnum;
using ZenreVia.Models;
using ZenreVia.Models.Runtime;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGeneralPage : ContentPage
    {
    }
}
