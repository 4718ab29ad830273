/*
 * Extends a tree view so that a TocTreeContentModel is built for the control once a nonzero
 * TocParentId is set, either directly or when TocParentTitle later becomes non-empty. Both
 * property-changed callbacks route to Init, whose hasInit flag limits model creation to once per
 * control, whatever order the two properties arrive in. The constructor supplies the factories for
 * node views and TocTreeContentView headers.
 */
using System;

using Xamarin.Forms;

using XamControls.TreeView;

namespace ZenreVia.Controls
{
    public class TocTreeView : XamControls.TreeView.TreeView
    {
        /// <summary>
        /// Setting a nonzero value here triggers Init, while the default 0 leaves the control
        /// without a ViewModel.
        /// </summary>
        public readonly static BindableProperty TocParentIdProperty = BindableProperty.Create(
            propertyName: "TocParentId",
            returnType: typeof(Int32),
            declaringType: typeof(TocTreeView),
            defaultValue: 0,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: TocParentIdChanged);

        public Int32 TocParentId
        {
            get { return (Int32)GetValue(TocParentIdProperty); }
            set { SetValue(TocParentIdProperty, value); }
        }

        private static void TocParentIdChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (TocTreeView)bindable;

            // Example: changing 0 to 5 calls Init, but changing 5 back to 0 does nothing, and an
            // existing ViewModel stays in place.
            if ((int)newValue != 0)
            {
                control.Init();
            }
        }

        public readonly static BindableProperty TocParentTitleProperty = BindableProperty.Create(
            propertyName: "TocParentTitle",
            returnType: typeof(String),
            declaringType: typeof(TocTreeView),
            defaultValue: String.Empty,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: TocParentTitleChanged);

        private static void TocParentTitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (TocTreeView)bindable;

            // Both conditions are required, so setting the title while TocParentId is still 0
            // defers model creation until the id changes.
            if (!String.IsNullOrEmpty((String)newValue) && control.TocParentId != 0)
            {
                control.Init();
            }
        }

        public String TocParentTitle
        {
            get { return (String)GetValue(TocParentTitleProperty); }
            set { SetValue(TocParentTitleProperty, value); }
        }


        /// <summary>
        /// Has no change callback, so setting it does not call Init.
        /// </summary>
        public readonly static BindableProperty SelectTocIdProperty = BindableProperty.Create(
            propertyName: "SelectTocId",
            returnType: typeof(Int32),
            declaringType: typeof(TocTreeView),
            defaultValue: 0,
            defaultBindingMode: BindingMode.TwoWay);

        public Int32 SelectTocId
        {
            get { return (Int32)GetValue(SelectTocIdProperty); }
            set { SetValue(SelectTocIdProperty, value); }
        }

        /// <summary>
        /// Stays true once set; nothing in the class resets it.
        /// </summary>
        private bool hasInit;

        public TocTreeView() : base()
        {
            // Nodes use the library's TreeNodeView and headers use TocTreeContentView, both
            // filling the row width and aligned to the top.
            NodeCreationFactory = () =>
            {
                return new XamControls.TreeView.TreeNodeView()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Start
                };
            };

            HeaderCreationFactory = () => new TocTreeContentView()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start
            };
        }

        /// <summary>
        /// Null until Init has run.
        /// </summary>
        public TocTreeContentModel ViewModel;

        private void Init()
        {
            // Makes repeated calls from either property callback no-ops after the first.
            if (!hasInit)
            {
                hasInit = true;

                ViewModel = new TocTreeContentModel(this);
            }
        }
    }
}
