/*
 * Backs a popup that shows the results of an Excel key check: a summary line plus two lists of
 * ErrorName rows filled by whoever opens it. Send broadcasts "ExcelKeyValid" through
 * MessagingCenter and then closes all popups, so the listener reacts only on confirmation. Cancel
 * closes them without any message.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class PopupExcelKeyValidViewModel : BaseViewModel
    {

        private string _summaryText;
        public string SummaryText
        {
            get { return _summaryText; }
            set { SetProperty(ref _summaryText, value); }
        }

        /// <summary>
        /// Starts empty so bindings have a list before the caller fills it. Assigning a new
        /// collection raises change notification through SetProperty.
        /// </summary>
        private ObservableCollection<ErrorName> _noMatchItems = new ObservableCollection<ErrorName>();
        public ObservableCollection<ErrorName> NoMatchItems
        {
            get { return _noMatchItems; }
            set { SetProperty(ref _noMatchItems, value); }
        }

        private ObservableCollection<ErrorName> _errMatchItems = new ObservableCollection<ErrorName>();
        public ObservableCollection<ErrorName> ErrMatchItems
        {
            get { return _errMatchItems; }
            set { SetProperty(ref _errMatchItems, value); }
        }

        public ICommand SendCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // The sender is the string "Send", so subscribers must register with a string
                    // sender type.
                    MessagingCenter.Send("Send", "ExcelKeyValid");
                    await PopupNavigation.Instance.PopAllAsync();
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

    /// <summary>
    /// One row in either list, shown by its Title.
    /// </summary>
    public class ErrorName
    {
        public string Title { get; set; }
    }
}
