/*
 * Stacks one view per item, made from ItemTemplate, and puts a one-unit BoxView line between
 * neighbouring views. CreateChildren rebuilds everything when the items, the template or the line
 * colour change. UpdateSelection colours the view of SelectedItem and, through _selectedView and
 * _selectedViewColor, restores the view that was coloured before. Taps feed SelectedItem, and the
 * property change drives both the colouring and the SelectedItemChanged event.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace XamControls
{
    /// <summary>
    /// Vertical list without scrolling: a view from ItemTemplate for each item of ItemsSource,
    /// with a line of LineColor between items. While IsSelectedTap is true a tap selects the item
    /// and marks its view with SelectedBackgroundColor; SelectedItemChanged follows each change of SelectedItem.
    /// </summary>
    public class SimpleListView : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SimpleListView), null, propertyChanged: OnItemsSourceChanged);

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(SimpleListView), null, propertyChanged: (b, o, n) => ((SimpleListView)b).CreateChildren());

        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SimpleListView), null, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((SimpleListView)b).OnSelectedItemChanged());

        /// <summary>
        /// True by default. It is checked on every tap, not at build time, so switching it takes
        /// effect without a rebuild.
        /// </summary>
        public static readonly BindableProperty IsSelectedTapProperty =
            BindableProperty.Create(nameof(IsSelectedTap), typeof(bool), typeof(SimpleListView), true);

        public static readonly BindableProperty LineColorProperty =
            BindableProperty.Create(nameof(LineColor), typeof(Color), typeof(SimpleListView), Color.Default, propertyChanged: (b, o, n) => ((SimpleListView)b).CreateChildren());

        public static readonly BindableProperty SelectedBackgroundColorProperty =
            BindableProperty.Create(nameof(SelectedBackgroundColor), typeof(Color), typeof(SimpleListView), Color.Default, propertyChanged: (b, o, n) => ((SimpleListView)b).UpdateSelection());

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public bool IsSelectedTap
        {
            get { return (bool)GetValue(IsSelectedTapProperty); }
            set { SetValue(IsSelectedTapProperty, value); }
        }

        public Color LineColor
        {
            get { return (Color)GetValue(LineColorProperty); }
            set { SetValue(LineColorProperty, value); }
        }

        public Color SelectedBackgroundColor
        {
            get { return (Color)GetValue(SelectedBackgroundColorProperty); }
            set { SetValue(SelectedBackgroundColorProperty, value); }
        }

        public event EventHandler SelectedItemChanged;

        /// <summary>
        /// The item view that currently carries SelectedBackgroundColor, or null when no view is
        /// coloured.
        /// </summary>
        View _selectedView;
        /// <summary>
        /// That view's BackgroundColor from before it was coloured, put back by the next
        /// UpdateSelection.
        /// </summary>
        Color _selectedViewColor;

        public SimpleListView()
        {
            // Zero spacing so the separator lines alone divide the items.
            Spacing = 0;
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var list = (SimpleListView)bindable;
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= list.ItemsSource_CollectionChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += list.ItemsSource_CollectionChanged;
            list.CreateChildren();
        }

        void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CreateChildren();
        }

        void CreateChildren()
        {
            // The old views are about to be discarded, so the record is dropped first. That way
            // UpdateSelection does not restore a colour on a view that has left the layout.
            _selectedView = null;
            Children.Clear();
            if (ItemsSource == null || ItemTemplate == null)
                return;

            foreach (var item in ItemsSource)
            {
                var view = ItemTemplate.CreateContent() as View;
                if (view == null)
                    continue;

                // A line comes only before items after the first, so three items give five
                // children: view, line, view, line, view. A skipped template result adds no line.
                if (Children.Count > 0)
                    Children.Add(new BoxView { HeightRequest = 1, Color = LineColor });

                view.BindingContext = item;
                view.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        // With IsSelectedTap false the tap does nothing, so SelectedItem can then
                        // only change from code or a binding.
                        if (IsSelectedTap)
                            SelectedItem = item;
                    })
                });
                Children.Add(view);
            }
            // Colours the newly built view of the current SelectedItem, if that item is still in
            // the list.
            UpdateSelection();
        }

        void OnSelectedItemChanged()
        {
            UpdateSelection();
            SelectedItemChanged?.Invoke(this, EventArgs.Empty);
        }

        void UpdateSelection()
        {
            // Restores the previous view before looking for the new one, so at most one view is
            // coloured at a time.
            if (_selectedView != null)
                _selectedView.BackgroundColor = _selectedViewColor;
            _selectedView = null;
            if (SelectedItem == null)
                return;

            // Separator lines carry no item, so only an item view can match.
            foreach (var child in Children)
            {
                // Uses the reference comparison of object, so only the same instance as
                // SelectedItem matches, not an equal copy.
                if (child.BindingContext != SelectedItem || child is BoxView)
                    continue;
                // The view's own colour is kept, to be put back when another item is selected.
                _selectedView = child;
                _selectedViewColor = child.BackgroundColor;
                child.BackgroundColor = SelectedBackgroundColor;
                break;
            }
        }
    }
}
