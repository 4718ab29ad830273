/*
 * Holds the bound state of a file or media popup: download progress, a loading flag, the media
 * URL, and whether a close button shows. The close button starts hidden. ShowCloseCommand reveals
 * it for five seconds, and CloseCommand dismisses every open popup through the Rg.Plugins.Popup
 * navigation extension, using the page in ContentPage.
 */
using System;
using Xamarin.Forms;
using System.Windows.Input;
using ZenreVia.Pages;
using ZenreVia.Models;
using ZenreVia.Helpers;

namespace ZenreVia.ViewModels
{
    public class PopupFileViewModel : BaseViewModel
    {
        private double _progress;
        private bool _isLoading;
        private string _mediaUrl;
        private bool _isVisibleClose;


        public PopupFileViewModel()
        {
            // Hidden at first, so the close button appears only after ShowCloseCommand runs.
            _isVisibleClose = false;
        }


        public double Progress
        {
            get { return _progress; }
            set
            {
                SetProperty(ref _progress, value);
            }
        }

        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                SetProperty(ref _isLoading, value);
            }
        }

        public string MediaUrl
        {
            get { return _mediaUrl; }
            set
            {
                SetProperty(ref _mediaUrl, value);
            }
        }

        public bool IsVisibleClose
        {
            get { return _isVisibleClose; }
            set
            {
                SetProperty(ref _isVisibleClose, value);
            }
        }

        #region Command  显示关闭

        private ICommand _showCloseCommand;


        public ICommand ShowCloseCommand
        {
            get
            {
                return _showCloseCommand ?? (_showCloseCommand = new Xamarin.Forms.Command(() =>
                {
                    // While the button is already showing, further taps start no new timer. The
                    // button therefore hides five seconds after the first tap, not after the
                    // latest one.
                    if (IsVisibleClose) return;
                    IsVisibleClose = true;
                    // Device.StartTimer runs the callback on the UI thread after five seconds.
                    // Because the callback returns false, it fires exactly once.
                    Device.StartTimer(TimeSpan.FromSeconds(5), () =>
                    {
                        IsVisibleClose = false;

                        // Return true to repeat counting, false to stop timer.
                        return false;
                    });
                }));
            }
        }


        #endregion



        #region Command  关闭

        private ICommand _closeCommand;


        public ICommand CloseCommand
        {
            get
            {
                return _closeCommand ?? (_closeCommand = new Xamarin.Forms.Command(async () =>
                {
                    // Pops all popups, not just the top one, with animation. The cast requires
                    // ContentPage to be a NavigableElement.
                    await Rg.Plugins.Popup.Extensions.NavigationExtension.PopAllPopupAsync(((NavigableElement)ContentPage).Navigation, true);
                }));
            }
        }


        #endregion





    }
}
