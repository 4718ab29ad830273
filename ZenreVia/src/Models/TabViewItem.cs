/*
 * Tab entry with PayItem's members except PayIcon. IsSelected is an auto-property, so a bound view
 * sees its change only after NotifyOfPropertyChange is called.
 */
using System.Windows.Input;
using XamControls;
using System.ComponentModel;

namespace ZenreVia.Models
{
    public class TabViewItem : ISelectable, INotifyPropertyChanged
    {
        public long Id { get; set; }
        public bool IsSelected { get; set; }
        public string Title { get; set; }
        public ICommand SelectedCommand { get; set; }
        public ICommand UnSelectedCommand { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyOfPropertyChange(string propertyName)
        {
            // The null-conditional call skips raising the event when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
