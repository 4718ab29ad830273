/*
 * Builds a table-of-contents tree whose children are fetched from the server the first time a node
 * is expanded. The constructor creates a root node from the view's parent id and title and binds
 * it to the view. Each node's expand event loads its children from the "Course/Tocs" endpoint and
 * asks the view to rebuild their visuals. A click on a node clears the selection across the tree,
 * marks that node, and stores its id in the view's SelectTocId. IsLoad records whether a node's
 * children are already fetched or not needed.
 */
using ZenreVia.Models;
using ZenreVia.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using XamControls.TreeView;
using XamControls.Helpers;

namespace ZenreVia.Controls
{
    public class TocTreeContentModel : BaseViewModel
    {
        TocTreeNode _TocTree;

        public TocTreeView TocTreeView { get; set; }

        public TocTreeNode TocTree
        {
            get { return _TocTree; }
            set
            {
                SetProperty(ref _TocTree, value);
            }
        }

        public TocTreeContentModel(TocTreeView treeView)
        {
            TocTreeView = treeView;

            // Deferred to the main thread, so TocTree is still null when the constructor returns.
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    // With a zero id or an empty title no root is built and the view keeps its
                    // existing binding context.
                    if (TocTreeView.TocParentId == 0 || string.IsNullOrEmpty(TocTreeView.TocParentTitle))
                        return;

                    // The root is marked as having children but not loaded, so its first expansion
                    // triggers a fetch.
                    TocTree = new TocTreeNode
                    {
                        Title = TocTreeView.TocParentTitle,
                        TocId = TocTreeView.TocParentId,
                        Kid = true,
                        IsLoad = false,
                        IsExpanded = false
                    };

                    TocTree.ItemClicked += TocTree_ItemClicked;
                    TocTree.ItemExpandedClicked += Node_ItemExpandedClicked;

                    TocTreeView.BindingContext = TocTree;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }             
            });
        }

        /// <summary>
        /// Adds one child node per returned entry, each wired to the same click and expand handlers
        /// as the root.
        /// </summary>
        async Task LoadChildrenAsync(TocTreeNode parentNode, int tocId)
        {
            var TocList = await LoadDataAsync(tocId);

            if (TocList != null)
            {
                foreach (var item in TocList)
                {
                    // Leaf entries (Kid false) start as loaded, so expanding them never queries
                    // the server.
                    var tocNode = new TocTreeNode
                    {
                        Title = item.TocTitle,
                        TocId = item.TocId,
                        Kid = item.Kid,
                        IsLoad = item.Kid ? false : true,
                        IsExpanded = false
                    };

                    tocNode.ItemClicked += TocTree_ItemClicked;
                    tocNode.ItemExpandedClicked += Node_ItemExpandedClicked;

                    parentNode.Children.Add(tocNode);
                }
            }
            else
            {
                // LoadDataAsync returns null on any failure, so resetting IsLoad lets the next
                // expansion retry.
                parentNode.IsLoad = false;  //当前节点无数据
            }
        }

        async void Node_ItemExpandedClicked(object sender, EventArgs e)
        {
            var currentNode = sender as TocTreeNode;

            if (currentNode != null)
            {
                if (currentNode.IsLoad == false)
                {
                    // Set before the await so a repeated expand click during the fetch does not
                    // start a second load.
                    currentNode.IsLoad = true;

                    // Clearing first keeps a reload from appending duplicate children.
                    currentNode.Children.Clear();

                    await LoadChildrenAsync(currentNode, currentNode.TocId);

                    TocTreeView.BuildVisualChildren(currentNode);
                }
            }
        }

        void TocTree_ItemClicked(object sender, EventArgs e)
        {
            var model = sender as TocTreeNode;
            if (model != null)
            {
                // The root is reached through the view's binding context, and every other node
                // through AllTreeNodeViews.
                var tapNode =  TocTreeView.BindingContext as TocTreeNode;
                tapNode.IsSelected = false;
                foreach (var childTaskNode in TocTreeView.AllTreeNodeViews)
                {
                    tapNode = childTaskNode.BindingContext as TocTreeNode;
                    tapNode.IsSelected = false;
                }
                model.IsSelected = true;

                TocTreeView.SelectTocId = model.TocId;
            }
        }

        async Task<List<Course_Toc>> LoadDataAsync(int tocId)
        {
            try
            {
                // Re-initialised on each call so the current access token is used.
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                var queryData = new Dictionary<string, object>();
                // courseId is always 0, and parentId selects the node whose children are returned.
                queryData.Add("courseId", 0);
                queryData.Add("parentId", tocId);

                var responseData = await WebApi.GetAsync<List<Course_Toc>>(
                    App.DataModel.AuthHelper.ResourceServer,
                    "Course/Tocs",
                    queryData);

                return responseData.ResponseResult;
            }
            catch (Exception)
            {
            }
            return null;
        }

	}
}
