using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace XamControls.TreeView
{
    /// <summary>
    /// One node on screen: the header made by the tree's HeaderCreationFactory, then the views of
    /// the node's children, shown while the node is expanded.
    /// </summary>
    public class TreeNodeView : StackLayout
    {
        readonly StackLayout _childrenLayout = new StackLayout { Spacing = 0 };
        ITreeNode _node;

        public TreeNodeView()
        {
            Spacing = 0;
            Children.Add(_childrenLayout);
        }

        /// <summary>
        /// The views of this node's descendants, children before grandchildren of the same child.
        /// </summary>
        internal IEnumerable<TreeNodeView> Descendants
        {
            get { return _childrenLayout.Children.OfType<TreeNodeView>().SelectMany(v => new[] { v }.Concat(v.Descendants)); }
        }

        internal void Build(TreeView tree, ITreeNode node)
        {
            if (_node != null)
                _node.PropertyChanged -= Node_PropertyChanged;
            _node = node;
            _node.PropertyChanged += Node_PropertyChanged;
            BindingContext = node;

            // The header is made once and takes the node through the inherited BindingContext.
            if (Children.Count == 1 && tree.HeaderCreationFactory != null)
                Children.Insert(0, tree.HeaderCreationFactory());

            BuildChildren(tree);
        }

        internal void BuildChildren(TreeView tree)
        {
            _childrenLayout.Children.Clear();
            foreach (var child in _node.ChildNodes)
            {
                var view = tree.NodeCreationFactory != null ? tree.NodeCreationFactory() : new TreeNodeView();
                view.Build(tree, child);
                _childrenLayout.Children.Add(view);
            }
            _childrenLayout.IsVisible = _node.IsExpanded;
        }

        void Node_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ITreeNode.IsExpanded))
                _childrenLayout.IsVisible = _node.IsExpanded;
        }
    }
}
