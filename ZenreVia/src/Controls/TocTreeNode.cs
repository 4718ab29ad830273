/*
 * A tree node that adds a Title, a TocId and an IsLoad flag to the base TreeNode and offers two
 * commands for a row view to bind. The expand command flips IsExpanded only when the base node's
 * Kid is true and then raises ItemExpandedClicked. The select command always raises ItemClicked.
 * IndentWidth is derived from Depth, and a Depth change also sends a change notification for
 * IndentWidth.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using XamControls.TreeView;


namespace ZenreVia.Controls
{
    /// <summary>
    /// Toc tree node.
    /// </summary>
    public class TocTreeNode : TreeNode<TocTreeNode>
	{
        
		private string _Title = string.Empty;

        /// <summary>
        /// 标题
        /// </summary>
		public string Title
		{
			get { return _Title; }
			// Each setter stores its value through the base SetProperty, passing the backing field
			// by reference.
			set { 

				SetProperty<string>(ref _Title, value);
                
			}
		}
        private int _TocId = 0;
        /// <summary>
        /// 目次明細Id
        /// </summary>
        public int TocId
		{
            get { return _TocId; }
            set
            {

                SetProperty<int>(ref _TocId, value);

            }
        }
        private bool _IsLoad = false;
        /// <summary>
        /// 是否加载过明细
        /// </summary>
        public bool IsLoad
        {
            get { return _IsLoad; }
            set
            {

                SetProperty<bool>(ref _IsLoad, value);

            }
        }
        /// <summary>
        /// 展开按钮命令
        /// </summary>
        /// <value>The toggle is expanded command.</value>
        public ICommand ToggleIsExpandedCommand { get; protected set; }

        /// <summary>
        /// 行 选择命令
        /// </summary>
        /// <value>The toggle is selected command.</value>
        public ICommand ToggleIsSelectedCommand { get; protected set; }

		public TocTreeNode()
		{
            ToggleIsExpandedCommand = new Command(obj =>
				{

                    // Kid is read through the ITreeNode interface; when it is false the command
                    // does nothing, with no toggle and no event.
                    var _node = (ITreeNode)this;
                    
					if (_node.Kid)
					{

                        // IsExpanded is flipped before the event is raised, so ItemExpandedClicked
                        // handlers already see the new state.
                        IsExpanded = !IsExpanded;
                        OnItemExpandedClicked();
                    }

				});
			// Selection does not depend on Kid; every execution raises ItemClicked.
			ToggleIsSelectedCommand = new Command(obj =>
				{
                    OnItemClicked();
				});


		}

		public override string ToString()
		{
			// The format shows Title, IsExpanded and IndentWidth, and the base node's own string
			// is appended.
			return string.Format("TocTreeNode: Title={3}, IsExpanded={1}, IndentWidth={2} " + base.ToString(), ToggleIsExpandedCommand, IsExpanded, IndentWidth, Title);

		}
        /// <summary>
        /// IndentWidth has no setter or backing field, so this extra notification is the only thing
        /// that updates bound indents.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName = "")
        {
            base.OnPropertyChanged(propertyName);

            // when we change the Depth of a tree node, we need to change the indented size.
            if (propertyName == "Depth")
                OnPropertyChanged("IndentWidth");
        }

        public double IndentWidth
        {
            // Thirty units per level: depth 0 gives 0, depth 2 gives 60.
            get { return this.Depth * 30; }
        }
        /// <summary>
        /// 点击明细目次事件
        /// </summary>
        public event EventHandler ItemClicked;
        /// <summary>
        /// 点击打开目次事件
        /// </summary>
        public event EventHandler ItemExpandedClicked;



        /// <summary>
        /// Sets TextColor on every Label nested in Layout&lt;View&gt; containers; the view passed
        /// in is never recoloured itself, even if it is a Label, because a view that is not a
        /// layout returns at once.
        /// </summary>
        void SetTextColor(View view, Color color)
        {

            var layout = view as Layout<View>;


            if (layout == null)
            {
                return;
            }

            foreach (var child in layout.Children)
            {

                if (child is Label)
                {

                    ((Label)child).TextColor = color;
                }
                this.SetTextColor(child, color);
            }
        }
        /// <summary>
        /// Raises ItemClicked with the node as sender and new empty args; it is virtual, so
        /// subclasses can replace or extend this step.
        /// </summary>
        protected virtual void OnItemClicked()
        {
            var handler = this.ItemClicked;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }
        protected virtual void OnItemExpandedClicked()
        {
            var handler = this.ItemExpandedClicked;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }
    }

}
