/*
 * View model for the login page: it keeps the shared data model and sets a title and icon, and
 * FirstLoad is a plain flag.
 */
using ZenreVia.Common;
using ZenreVia.Models;

using Xamarin.Forms;
using Newtonsoft.Json;
using System.Net.Http;
namespace ZenreVia.ViewModels
{
    public class LoginWebViewModel : BaseViewModel
    {
        public bool FirstLoad { get; set; }

        DataModel dataModel;

        public LoginWebViewModel()
        {
            dataModel = App.DataModel;

            Title = "登录";
            Icon = "Login01.png";
        }

    }

}
