/*
 * Holds what a chat group info popup shows: the group plus the UserXx and CreateUserXm strings,
 * each raising a change notification through SetProperty when set, and CloseCommand, which pops
 * the topmost popup from PopupNavigation.
 */
using System.Windows.Input;
using Rg.Plugins.Popup.Services;
using ZenreVia.Models;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class PopupChatGroupInfoViewModel : BaseViewModel
    {

        string _userXx;
        string _createUserXm;
        View_Chat_Group _viewChatGroup;
        public PopupChatGroupInfoViewModel()
        {
        }

        public string UserXx { get => _userXx; set => SetProperty(ref _userXx, value); }
        public string CreateUserXm { get => _createUserXm; set => SetProperty(ref _createUserXm, value); }

        public View_Chat_Group ViewChatGroup { get => _viewChatGroup; set => SetProperty(ref _viewChatGroup, value); }


        /// <summary>
        /// 关闭
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                // Each read of CloseCommand creates a new command.
                return new Command(async () =>
                {
                    await PopupNavigation.Instance.PopAsync();
                });
            }
        }


    }
}
