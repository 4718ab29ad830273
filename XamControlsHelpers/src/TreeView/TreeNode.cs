/*
 * Gives tree model nodes change-notifying Kid, IsExpanded, IsSelected and Depth values and an
 * observable Children list. Each setter goes through SetProperty, which raises PropertyChanged
 * only when the value really changes. The handler on Children gives each newly added child a Depth
 * one more than its parent's. The constraint T : TreeNode<T> lets Children hold the concrete node
 * type, while ITreeNode still sees those children as plain nodes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace XamControls.TreeView
{
    /// <summary>
    /// Base of a tree model node. A node added to Children gets Depth one more than its parent.
    /// </summary>
    public class TreeNode<T> : ITreeNode where T : TreeNode<T>
    {
        bool _kid;
        bool _isExpanded;
        bool _isSelected;
        int _depth;

        public TreeNode()
        {
            Children = new ObservableCollection<T>();
            // Subscribing in the constructor, before any child can be added, means every added
            // child gets its Depth.
            Children.CollectionChanged += Children_CollectionChanged;
        }

        public ObservableCollection<T> Children { get; }

        /// <summary>
        /// True when the node has children, loaded or still to load.
        /// </summary>
        public bool Kid
        {
            get { return _kid; }
            set { SetProperty(ref _kid, value); }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { SetProperty(ref _isExpanded, value); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }

        public int Depth
        {
            get { return _depth; }
            set { SetProperty(ref _depth, value); }
        }

        IEnumerable<ITreeNode> ITreeNode.ChildNodes
        {
            // Cast wraps the live collection, so a later enumeration sees the children as they are
            // at that time.
            get { return Children.Cast<ITreeNode>(); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<TValue>(ref TValue field, TValue value, [CallerMemberName] string propertyName = "")
        {
            // An equal value returns false and raises nothing, so setting the same value twice
            // does not fire bindings twice.
            if (EqualityComparer<TValue>.Default.Equals(field, value))
                return false;

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        void Children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Remove and Reset carry no new items, so they are ignored, and removed children keep
            // their Depth.
            if (e.NewItems == null)
                return;

            foreach (T child in e.NewItems)
                child.Depth = Depth + 1;
        }
    }
}
