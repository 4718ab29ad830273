/*
 * Backs the user information popup with bindable profile fields and a phone dial command. No
 * member here assigns the fields, so callers or bindings must set them.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Essentials;

using ZenreVia.Models;
using ZenreVia.Helpers;
using ZenreVia.CustomControls;
using Rg.Plugins.Popup.Services;
using XamControls2.ApiHelpers;


namespace ZenreVia.ViewModels
{
    public class PopupUserInfoViewModel : BaseViewModel
    {


        public PopupUserInfoViewModel()
        {
        }


        private string _headUrl;
        public string HeadUrl
        {
            get { return _headUrl; }
            set { SetProperty(ref _headUrl, value); }
        }

        private string _userLb;
        public string UserLb
        {
            get { return _userLb; }
            set { SetProperty(ref _userLb, value); }
        }

        private string _userNoHeadText;
        public string UserNoHeadText
        {
            get { return _userNoHeadText; }
            set { SetProperty(ref _userNoHeadText, value); }
        }

        private bool _isStudent;
        public bool IsStudent
        {
            get { return _isStudent; }
            set { SetProperty(ref _isStudent, value); }
        }

        private bool _isStudentRole;
        public bool IsStudentRole
        {
            get { return _isStudentRole; }
            set { SetProperty(ref _isStudentRole, value); }
        }

        private string _userXx;
        public string UserXx
        {
            get { return _userXx; }
            set { SetProperty(ref _userXx, value); }
        }

        private string _userNj;
        public string UserNj
        {
            get { return _userNj; }
            set { SetProperty(ref _userNj, value); }
        }

        private UserAllInfo _userAllInfo;
        public UserAllInfo UserAllInfo
        {
            get { return _userAllInfo; }
            set { SetProperty(ref _userAllInfo, value); OnPropertyChanged("UserAllInfo"); }
        }


        private ICommand _phoneDialerCommand;
        /// <summary>
        /// Dials the bound number after removing dashes and spaces, so "12-34 56" is opened as
        /// "123456". Null or empty input does nothing, and any exception from PhoneDialer.Open,
        /// such as on a device without a dialer, is swallowed.
        /// </summary>
        public ICommand PhoneDialerCommand => _phoneDialerCommand ?? new Command<string>((phone) =>
        {
            string str_phone = phone;
            try
            {
                if (!string.IsNullOrEmpty(str_phone))
                {
                    PhoneDialer.Open(str_phone.Replace("-", "").Replace(" ", ""));
                }
            }
            catch (Exception)
            {
            }
        });

    }
}
