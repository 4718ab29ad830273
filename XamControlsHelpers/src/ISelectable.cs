using System.Windows.Input;

namespace XamControls
{
    /// <summary>
    /// A tab of a TabView: the view sets IsSelected and runs SelectedCommand on the tab chosen,
    /// UnSelectedCommand on the tab left.
    /// </summary>
    public interface ISelectable
    {
        bool IsSelected { get; set; }

        ICommand SelectedCommand { get; set; }

        ICommand UnSelectedCommand { get; set; }
    }
}
