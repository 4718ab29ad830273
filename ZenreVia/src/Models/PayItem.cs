using System.Windows.Input;
using XamControls;
using System.ComponentModel;

namespace ZenreVia.Models
{
    /// <summary>
    /// Selectable payment option whose properties are plain auto-properties. A bound view learns of
    /// a change, such as to IsSelected, only when a caller calls NotifyOfPropertyChange with the
    /// property name.
    /// </summary>
    public class PayItem : ISelectable, INotifyPropertyChanged
    {
        public long Id { get; set; }
        public bool IsSelected { get; set; }
        public string Title { get; set; }
        public string PayIcon { get; set; }
        public ICommand SelectedCommand { get; set; }
        public ICommand UnSelectedCommand { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyOfPropertyChange(string propertyName)
        {
            // Skips raising the event when no handler has subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
