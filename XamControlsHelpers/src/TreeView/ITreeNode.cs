using System.Collections.Generic;
using System.ComponentModel;

namespace XamControls.TreeView
{
    /// <summary>
    /// What a TreeView reads of a node: whether it has children to show, whether they are
    /// shown, and the children themselves.
    /// </summary>
    public interface ITreeNode : INotifyPropertyChanged
    {
        bool Kid { get; }

        bool IsExpanded { get; }

        IEnumerable<ITreeNode> ChildNodes { get; }
    }
}
