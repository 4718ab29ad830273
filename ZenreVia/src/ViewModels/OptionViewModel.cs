/*
 * Backs a user options page with a settings icon. The constructor reads the display name and login
 * state from Settings once, and does not refresh them afterwards. Each command is created on first
 * access, cached in its field, and pushes a page. The pages are a profile, login, learning
 * records, resource records, or a web page for queries. ProfileCommand navigates through
 * ContentPage cast to NavigableElement, and the others use the inherited Navigation, so both must
 * be set before the commands run.
 */
using System;
using Xamarin.Forms;
using System.Windows.Input;
using ZenreVia.Pages;
using ZenreVia.Models;
using ZenreVia.Helpers;

using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
    public class OptionViewModel : BaseViewModel
    {
        private DataModel dataModel;
        private string _userXm;
        private bool _isLogout;
        private string _avatarSource;

        public bool FirstLoad { get; set; }

        #region OptionViewModel of Constructors

        public OptionViewModel()
        {
            dataModel = App.DataModel;

            this.Title = "我";
            this.Icon = "Settings01.png";
            this.UserXm = Settings.UserXm;
            // A stored UserId of zero or less counts as logged out. For example, UserId 0 gives
            // IsLogout true and UserId 42 gives false.
            this.IsLogout = Settings.UserId > 0 ? false : true;

        }
        #endregion

        #region Functions Property

        public string UserXm
        {
            get { return _userXm; }
            set
            {
                // OnPropertyChanged on the next line raises the notification again by name, after
                // SetProperty has stored the value.
                SetProperty(ref _userXm, value);
                OnPropertyChanged("UserXm");
            }
        }

        public bool IsLogout
        {
            get { return _isLogout; }
            set
            {
                SetProperty(ref _isLogout, value);
                OnPropertyChanged("IsLogout");
            }
        }

        public string AvatarSource
        {
            get { return _avatarSource; }
            set
            {
                SetProperty(ref _avatarSource, value);
                OnPropertyChanged("AvatarSource");
            }
        }
        #endregion

        #region Function Action Event

        #region Command  浏览详细
        /// <summary>
        /// Cached so every binding that reads ProfileCommand gets the same Command instance.
        /// </summary>
        private ICommand _profileCommand;

        public ICommand ProfileCommand
        {
            get
            {
                // The cast requires ContentPage to hold a NavigableElement, such as a Page, when
                // the command executes.
                return _profileCommand ?? (_profileCommand = new Xamarin.Forms.Command(async () =>
                    await ((NavigableElement)ContentPage).Navigation.PushAsync(new MyProfilePage())));
            }
        }

        #endregion

        #region Command  登录

        private ICommand _loginCommand;

        public ICommand LoginCommand
        {
            get
            {
                return _loginCommand ?? (_loginCommand = new Xamarin.Forms.Command(async () =>
                {
                    await Navigation.PushAsync(new LoginOwnerPasswordPage());
                }));
            }
        }
        #endregion

        #region Command  学习记录

        private ICommand _visitLearnCommand;

        public ICommand VisitLearnCommand
        {
            get
            {
                return _visitLearnCommand ?? (_visitLearnCommand = new Xamarin.Forms.Command(async () =>
                {
                    await Navigation.PushAsync(new MyVisitLearnPage());
                }));
            }
        }


        #endregion

        #region Command  微课记录

        private ICommand _visitWkCommand;

        public ICommand VisitWkCommand
        {
            get
            {
                return _visitWkCommand ?? (_visitWkCommand = new Xamarin.Forms.Command(async () =>
                {
                    await Navigation.PushAsync(new MyVisitResourcePage());
                }));
            }
        }


        #endregion




        #region Command  我的查询

        private ICommand _myQueryCommand;

        public ICommand MyQueryCommand
        {
            get
            {
                return _myQueryCommand ?? (_myQueryCommand = new Xamarin.Forms.Command(async () =>
                {
                    var url = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), string.Format("App/MyQuery/?access_token={0}", App.DataModel.Token.AccessToken));
                    await Navigation.PushAsync(new WebPage(url, "我要查询"));
                }));
            }
        }


        #endregion

        #endregion
    }

}
