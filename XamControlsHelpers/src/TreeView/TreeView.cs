using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace XamControls.TreeView
{
    /// <summary>
    /// Shows the tree whose root node is the BindingContext. The view is the root's node view
    /// itself; node views of the other nodes come from NodeCreationFactory, their headers from
    /// HeaderCreationFactory.
    /// </summary>
    public class TreeView : TreeNodeView
    {
        public Func<TreeNodeView> NodeCreationFactory { get; set; }

        public Func<View> HeaderCreationFactory { get; set; }

        /// <summary>
        /// The node views below the root; the root's own view is the tree.
        /// </summary>
        public IEnumerable<TreeNodeView> AllTreeNodeViews
        {
            get { return Descendants; }
        }

        /// <summary>
        /// Remakes the views of the node's children, after the node's Children changed.
        /// </summary>
        public void BuildVisualChildren(ITreeNode node)
        {
            var view = BindingContext == node ? this : AllTreeNodeViews.FirstOrDefault(v => v.BindingContext == node);
            if (view != null)
                view.BuildChildren(this);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            var root = BindingContext as ITreeNode;
            if (root != null)
                Build(this, root);
        }
    }
}
