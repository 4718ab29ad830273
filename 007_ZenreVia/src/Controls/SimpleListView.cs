/*
 * Renders a bindable sequence as a vertical stack. Each item becomes a view built from
 * ItemTemplate with the item as its binding context, and a one-unit-high BoxView separator goes
 * between neighbouring items, so item k sits at child index 2k. Assigning ItemsSource builds the
 * children; for sources that raise CollectionChanged it also subscribes, so adds, removals,
 * replaces and resets keep the children in step. Tapping an item runs SelectedCommand, which sets
 * SelectedItem. SetSelectedItem maps that item to its child index, and the SelectedIndex setter
 * moves the highlight by recoloring the old and new child.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace ZenreVia.Controls
{
    public class SimpleListView : StackLayout
    {
        public static readonly BindableProperty ItemTemplateProperty = 
            BindableProperty.Create<SimpleListView, DataTemplate>(p => p.ItemTemplate, default(DataTemplate), BindingMode.OneWay);

        public static readonly BindableProperty ItemsSourceProperty = 
            BindableProperty.Create<SimpleListView, System.Collections.IEnumerable>(p => p.ItemsSource, default(System.Collections.IEnumerable), BindingMode.TwoWay, null,
            ItemsSourceChanged);

        public static readonly BindableProperty SelectedItemProperty  = 
            BindableProperty.Create<SimpleListView, object>(p => p.SelectedItem, default(object), BindingMode.TwoWay, null,
            OnSelectedItemChanged);

        /// <summary>
        /// Holds a child index, not an item index, because separators are counted: the third item
        /// is at 4. The default 0 gets no highlight until one of the setters runs.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create<SimpleListView, int>(p => p.SelectedIndex, 0, BindingMode.TwoWay);

        public static readonly BindableProperty SelectedBackgroundColorProperty =
            BindableProperty.Create("SelectedBackgroundColor", typeof(Color), typeof(SimpleListView), Color.Default);

        public static readonly BindableProperty LineColorProperty =
            BindableProperty.Create("LineColor", typeof(Color), typeof(SimpleListView), Color.Default);

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public System.Collections.IEnumerable ItemsSource
        {
            get { return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Static property-changed callback that forwards to the virtual SetItemsSource, so
        /// subclasses can change how children are built.
        /// </summary>
        static void ItemsSourceChanged(BindableObject bindable, System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            ((SimpleListView)bindable).SetItemsSource(oldValue, newValue);
        }

        public object SelectedItem
        {
            get
            {
                return GetValue(SelectedItemProperty);
            }
            // Bindings write through SetValue and reach OnSelectedItemChanged instead. This setter
            // also calls SetSelectedItem directly, so the highlight is reapplied even when the
            // value is unchanged and the property callback does not fire.
            set
            {
                SetValue(SelectedItemProperty, value);
                SetSelectedItem(value);
            }
        }

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set
            {
                // Clears the old child's highlight before storing the new index. An out-of-range
                // value such as -1 is still stored but highlights nothing.
                SetSelectedState(SelectedIndex, false);
                SetValue(SelectedIndexProperty, value);
                if (value < 0 || value >= Children.Count)
                {
                    return;
                }
                SetSelectedState(value, true);
            }
        }

        public Color SelectedBackgroundColor
        {
            get { return (Color)GetValue(SelectedBackgroundColorProperty); }
            set
            {
                SetValue(SelectedBackgroundColorProperty, value);
                // Repaints every child, separators included, so the selected one picks up the new
                // color and all others get the list's own BackgroundColor.
                for (int i = 0; i < Children.Count; ++i)
                {
                    SetSelectedState(i, i == SelectedIndex);
                }
            }
        }

        public Color LineColor
        {
            get { return (Color)GetValue(LineColorProperty); }
            set
            {
                // Only read when separators are created, so existing separators keep their old
                // color until the children are rebuilt.
                SetValue(LineColorProperty, value);
            }
        }

        private void SetSelectedState(int index,bool isSelected)
        {
            if (index < 0 || Children.Count <= index)
            {
                return;
            }

            // Unselected children take the list's BackgroundColor, so any background from the item
            // template is replaced once that child is deselected.
            Children[index].BackgroundColor = isSelected ? SelectedBackgroundColor : BackgroundColor;
        }
        
        /// <summary>
        /// Runs for every change of the bindable value, including changes made by bindings. It
        /// updates the highlight and then raises SelectedItemChanged; equal references are ignored.
        /// </summary>
        static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var listView = (SimpleListView)bindable;

            if (newValue == oldValue)
            {
                return;
            }

            listView.SetSelectedItem(newValue);
            listView.SelectedItemChanged?.Invoke(bindable, EventArgs.Empty);
        }

        protected readonly ICommand SelectedCommand;

        public event EventHandler SelectedItemChanged;
        public event EventHandler Click;

        public SimpleListView()
        {
            Orientation = StackOrientation.Vertical;

            // Receives the tapped item as CommandParameter. Click fires after the selection is
            // applied, so Click handlers see the new SelectedItem and SelectedIndex.
            SelectedCommand = new Command<object>((item) =>
            {
                if (item == null)
                {
                    return;
                }
                SelectedItem = item;
                
                SetSelectedItem(item);

                Click?.Invoke(this, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Inflates ItemTemplate, binds the result to the item and wires the tap recognizer with
        /// that item as parameter. Returns null when the template does not produce a View.
        /// </summary>
        protected virtual View GetItemView(object item)
        {
            var view = ItemTemplate.CreateContent() as View;
            if (view == null)
            {
                return null;
            }

            view.BindingContext = item;

            var tapGesture = new TapGestureRecognizer
            {
                Command = SelectedCommand,
                CommandParameter = item
            };
            AddGesture(view, tapGesture);
            return view;
        }

        /// <summary>
        /// Attaches the same recognizer to the view and, recursively, to the children of nested
        /// Layout&lt;View&gt; containers such as StackLayout or Grid, so a tap on an inner label
        /// still selects the item. It only descends through Layout&lt;View&gt; containers.
        /// </summary>
        protected void AddGesture(View view, TapGestureRecognizer gesture)
        {
            view.GestureRecognizers.Add(gesture);
            
            var layout = view as Layout<View>;
            if (layout == null)
                return;

            foreach (var child in layout.Children)
            { 
                AddGesture(child, gesture);
            }
        }

        /// <summary>
        /// Detaches from the old source before attaching to the new one. RebuildChildren passes the
        /// same source as both values, so the handler is removed and re-added once rather than
        /// stacking.
        /// </summary>
        protected virtual void SetItemsSource(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            var collectionChanged = oldValue as INotifyCollectionChanged;
            if (collectionChanged != null)
            {
                collectionChanged.CollectionChanged -= Items_CollectionChanged;
            }

            collectionChanged = newValue as INotifyCollectionChanged;
            if (newValue != null)
            {
                // Children are rebuilt for any non-null source; null leaves the current children
                // in place.
                Children.Clear();
                foreach (var item in newValue)
                {
                    // A separator goes before every item except the first: three items give item,
                    // line, item, line, item.
                    if (Children.Count > 0)
                    {
                        var lineView = new BoxView()
                        {
                            HeightRequest = 1,
                            Color = LineColor,
                        };
                        Children.Add(lineView);
                    }
                    Children.Add(GetItemView(item));
                }
            }
            if (collectionChanged != null)
            {
                collectionChanged.CollectionChanged += Items_CollectionChanged;
            }
        }

        void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // An insert before the last item rebuilds the children so their order follows the data.
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewStartingIndex >= 0 && e.NewStartingIndex < (Children.Count + 1) / 2)
            {
                // (Children.Count + 1) / 2 is the item count. With 3 items there are 5 children,
                // so NewStartingIndex 0 to 2 rebuilds, while 3 (an append) or -1 (an unknown
                // position) falls through to the appending path.
                RebuildChildren();
                return;
            }
            ItemsSourceCollectionChanged(e.Action, e.OldItems, e.NewItems);
        }

        private void RebuildChildren()
        {
            SetItemsSource(ItemsSource, ItemsSource);
            // New children start without a highlight, so the selection is looked up again to
            // restore it at the item's new child index.
            SetSelectedItem(SelectedItem);
        }

        /// <summary>
        /// Handles the actions that do not rebuild. Move is ignored, so children keep their old
        /// order after a move.
        /// </summary>
        private void ItemsSourceCollectionChanged(NotifyCollectionChangedAction action, System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            switch (action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (newValue == null)
                    {
                        break;
                    }

                    // New items are appended at the end whatever their index, each preceded by a
                    // separator when children already exist.
                    foreach (var item in newValue)
                    {
                        if (Children.Count > 0)
                        {
                            var lineView = new BoxView()
                            {
                                HeightRequest = 1,
                                Color = LineColor,
                            };
                            Children.Add(lineView);
                        }
                        Children.Add(GetItemView(item));
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    if (oldValue == null)
                    {
                        break;
                    }

                    foreach (var item in oldValue)
                    {
                        // Items are matched to a child's BindingContext by reference. The first
                        // removed item with no matching child ends the loop, so later items in the
                        // same event keep their views.
                        var view = Children.FirstOrDefault((x) => x.BindingContext == item);
                        if (view == null)
                        {
                            break;
                        }
                        // Example: removing B from A, line, B, line, C removes index 2 and then
                        // the separator above it at 1, leaving A, line, C. For the first item, the
                        // following separator shifts into index 0 and is removed there instead,
                        // unless no children remain.
                        var newIndex = Children.IndexOf(view);
                        Children.RemoveAt(newIndex);
                        if (newIndex != 0)
                        {
                            Children.RemoveAt(newIndex - 1);
                        }
                        else if (Children.Count > 0)
                        {
                            Children.RemoveAt(newIndex);
                        }
                        // Each removal ahead of the selection takes out two children, so the index
                        // drops by two. It is written through SetValue, skipping the setter, so
                        // the still-selected view keeps its highlight.
                        if (SelectedIndex > newIndex)
                        {
                            SetValue(SelectedIndexProperty, SelectedIndex - 2);
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                // These actions rebuild the children from the current source.
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Reset:
                    RebuildChildren();
                    break;
            }
        }

        private View currentelement = null;
        /// <summary>
        /// Ignores null and items with no matching child, leaving the current selection as it is.
        /// Otherwise it sets SelectedIndex to the matching child's index, which moves the
        /// highlight.
        /// </summary>
        protected virtual void SetSelectedItem(object selectedItem)
        {
            if (selectedItem == null)
                return;

            var element = Children.FirstOrDefault((x) => x.BindingContext == selectedItem);
            if (element == null)
                return;

            currentelement = element;
            SelectedIndex = Children.IndexOf(element);
        }
    }
}
