/*
 * Backs a popup for editing a chat URL. OK normalises the entered address, broadcasts it through
 * MessagingCenter under "EditUrl" and closes every open popup. Cancel only closes them.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class PopupChatUrlEditViewModel : BaseViewModel
    {
        private string _url;

        public string Url
        {
            get { return _url; }
            set { SetProperty(ref _url, value); }
        }

        public ICommand OkCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (!string.IsNullOrEmpty(Url))
                    {
                        if (Url.IndexOf("://", StringComparison.Ordinal) <= 0)
                        {
                            Url = "http://" + Url;
                        }

                        // The URL itself is the sender, so subscribers must register with a string
                        // sender type.
                        MessagingCenter.Send(Url, "EditUrl");

                        await PopupNavigation.Instance.PopAllAsync();
                    }
                });
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await PopupNavigation.Instance.PopAllAsync();
                });
            }
        }
    }
}
