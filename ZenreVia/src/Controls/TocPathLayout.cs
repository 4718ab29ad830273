/*
 * Lays out the items of a bound collection in a horizontal row, building each item's view from
 * ItemTemplate and putting an image separator between neighbouring items. Setting ItemsSource
 * rebuilds the children and subscribes to the collection's change notifications, so later adds,
 * removes and resets are applied to Children one change at a time. Each item view is paired with
 * SelectedCommand and its item through TapBinder. When that command runs, it stores the item in
 * SelectedItem, records the matching child view and raises Click. SelectedItemChanged is raised
 * from the bindable property callback when the stored reference changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using XamControls.Binders;
namespace ZenreVia.Controls
{
    /// <summary>
    /// Toc path.
    /// </summary>
    public class TocPathLayout : StackLayout
    {
        /// <summary>
        /// The default SelectedCommand is built here, so item views created later get a working
        /// selection command unless a binding replaces it first.
        /// </summary>
        public TocPathLayout()
        {
            Orientation = StackOrientation.Horizontal;
            HorizontalOptions = LayoutOptions.Start;
            this.SelectedCommand = new Command<object>((item) =>
            {
                var viewmodel = item;
                // A null parameter is ignored, so neither selection, SelectedItemChanged nor Click
                // happens.
                if (viewmodel == null)
                {
                    return;
                }

                // Going through the property setter raises SelectedItemChanged via
                // OnSelectedItemChanged when this item differs from the current one.
                this.SelectedItem = viewmodel;

                this.SetSelectedItem(viewmodel);
                // Click fires for every non-null item passed in, even when the same item is chosen
                // again and SelectedItemChanged stays silent.
                this.Click?.Invoke(this, EventArgs.Empty);

            });
        }
        public ICommand SelectedCommand
        {
            get
            {
                return (ICommand)GetValue(SelectedCommandProperty);
            }
            set
            {
                SetValue(SelectedCommandProperty, (ICommand)value);
            }
        }
        /// <summary>
        /// Raised with the layout as sender and empty args, so handlers must read SelectedItem to
        /// learn the new item.
        /// </summary>
        public event EventHandler SelectedItemChanged;
        public event EventHandler Click;
        /// <summary>
        /// Source for the separator images; it is read only when a separator is created, so a later
        /// change leaves existing separators as they were.
        /// </summary>
        public string ImageSource
        {
            get
            {
                return (string)GetValue(ImageSourceProperty);
            }
            set
            {
                SetValue(ImageSourceProperty, (string)value);
            }
        }
        /// <summary>
        /// Requested separator width, default 24; like ImageHeight it applies only to separators
        /// created after it is set.
        /// </summary>
        public int ImageWidth
        {
            get
            {
                return (int)GetValue(ImageWidthProperty);
            }
            set
            {
                SetValue(ImageWidthProperty, value);
            }
        }

        public int ImageHeight
        {
            get
            {
                return (int)GetValue(ImageHeightProperty);
            }
            set
            {
                SetValue(ImageHeightProperty, value);
            }
        }
        /// <summary>
        /// Both code and a two-way binding pass through this setter, which stores the value and
        /// then looks up the matching child view.
        /// </summary>
        public object SelectedItem
        {
            get
            {
                return GetValue(SelectedItemProperty);
            }
            set
            {
                SetValue(SelectedItemProperty, (object)value);
                this.SetSelectedItem(value);
            }
        }
        /// <summary>
        /// The check is reference equality on object, so a distinct but equal object still raises
        /// the event.
        /// </summary>
        static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var instance = (TocPathLayout)bindable;
            if (newValue == oldValue)
            {
                return;
            }
            var handler = instance.SelectedItemChanged;

            if (handler != null)
            {
                handler(bindable, EventArgs.Empty);
            }


        }
        /// <summary>
        /// Finds the first child whose BindingContext is the very same object as selectedItem; a
        /// null item or an item with no child view leaves _currentelement as it was rather than
        /// clearing it.
        /// </summary>
        protected virtual void SetSelectedItem(object selectedItem)
        {

            if (selectedItem == null)
            {
                return;
            }
            var fr = Children.FirstOrDefault(x => x.BindingContext == selectedItem);
            if (fr == null)
            {
                return;
            }
            this._currentelement = fr;
        }
        /// <summary>
        /// Child view of the current selection; null until an item that has a view has been
        /// selected.
        /// </summary>
        View _currentelement;
        public DataTemplate ItemTemplate
        {
            get
            {
                return (DataTemplate)GetValue(ItemTemplateProperty);
            }
            set
            {
                SetValue(ItemTemplateProperty, (DataTemplate)value);
            }
        }
        public System.Collections.IEnumerable ItemsSource
        {
            get
            {
                return GetValue(ItemsSourceProperty) as System.Collections.IEnumerable;
            }
            set
            {
                SetValue(ItemsSourceProperty, (System.Collections.IEnumerable)value);
            }
        }
        /// <summary>
        /// Runs on each ItemsSource change and passes both the old and the new collection, so the
        /// change subscription can move from one to the other.
        /// </summary>
        static void ItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            TocPathLayout list = (TocPathLayout)bindable;
            list.SetItemsSource(oldValue as System.Collections.IEnumerable, newValue as System.Collections.IEnumerable);
        }
        /// <summary>
        /// On set items source
        /// </summary>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        protected virtual void SetItemsSource(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {

            // Unsubscribing from the previous collection stops its later changes from altering
            // this layout's children.
            var oldObservable = oldValue as INotifyCollectionChanged;
            if (oldObservable != null)
            {
                oldObservable.CollectionChanged -= this.Items_CollectionChanged;
            }

            // Only sources that raise change notifications are rendered; for a plain IEnumerable
            // or null, the old children stay in place and nothing is subscribed.
            var observable = newValue as INotifyCollectionChanged;
            if (observable != null)
            {

                this.Children.Clear();
                foreach (var obj in newValue)
                {
                    // A separator goes before every item except the first, so n items give 2n-1
                    // children: for A, B, C the children are A, image, B, image, C.
                    if (this.Children.Count > 0)
                    {
                        var imageview = new Image()
                        {
                            Aspect = Aspect.AspectFit,
                            WidthRequest = ImageWidth,
                            HeightRequest = ImageHeight,
                            Source = ImageSource,
                            VerticalOptions = LayoutOptions.Center
                        };
                        this.Children.Add(imageview);

                    }


                    this.Children.Add(this.GetItemView(obj));
                }
                // Subscribing after the initial children are built means only later changes reach
                // Items_CollectionChanged.
                observable.CollectionChanged += this.Items_CollectionChanged;

            }
        }
        void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.ItemsSourceCollectionChanged(e.Action, e.OldItems, e.NewItems);
        }




        /// <summary>
        /// Applies one collection change to Children; positions in the collection are not used, so
        /// added items are appended at the end wherever they were inserted.
        /// </summary>
        void ItemsSourceCollectionChanged(NotifyCollectionChangedAction action, System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {

            switch (action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        if (newValue == null)
                        {
                            return;
                        }
                        foreach (var obj in newValue)
                        {

                            // An added item gets a separator first when the row already has
                            // children, matching the layout built in SetItemsSource.
                            if (this.Children.Count > 0)
                            {
                                var imageview = new Image()
                                {
                                    Aspect = Aspect.AspectFit,
                                    WidthRequest = ImageWidth,
                                    HeightRequest = ImageHeight,
                                    Source = ImageSource,
                                    VerticalOptions = LayoutOptions.Center
                                };
                                this.Children.Add(imageview);

                            }


                            this.Children.Add(this.GetItemView(obj));
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    {
                        if (oldValue == null)
                        {
                            return;
                        }
                        // Each removed item's view is found by reference against BindingContext;
                        // if one has no view, the method returns and any remaining removed items
                        // are not processed.
                        foreach (var item in oldValue)
                        {
                            var childElement = this.Children.FirstOrDefault(x => x.BindingContext == item);
                            if (childElement == null)
                            {
                                return;
                            }
                            var _index = this.Children.IndexOf(childElement);

                            this.Children.RemoveAt(_index);
                            // The separator sits just before each non-first item view: in A,
                            // image, B, image, C, removing B at index 2 deletes index 2 and then
                            // index 1, leaving A, image, C.
                            if (_index > 0)
                            {
                                this.Children.RemoveAt(_index - 1);
                            }
                        }
                    }
                    break;
                // Replace and Move leave Children unchanged.
                case NotifyCollectionChangedAction.Replace:
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // Reset removes all children, separators included, and keeps the subscription
                    // to the same collection.
                    this.Children.Clear();
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Gets the item view.
        /// </summary>
        /// <returns>The item view.</returns>
        protected virtual View GetItemView(object item)
        {
            var content = this.ItemTemplate.CreateContent();


            var view = content as View;
            if (view == null)
            {
                return null;
            }

            view.VerticalOptions = LayoutOptions.Center;
            view.BindingContext = item;

            // SelectedCommand is read at the moment the view is built, so a later replacement does
            // not reach views that already exist.
            TapBinder.SetCmd(view, this.SelectedCommand);
            TapBinder.SetParam(view, item);

            return view;
        }
        /// <summary>
        /// Adds the same recognizer to the view and, recursively, to every view nested in
        /// Layout&lt;View&gt; containers; any view that is not such a layout ends the recursion.
        /// </summary>
        protected void AddGesture(View view, TapGestureRecognizer gesture)
        {
            view.GestureRecognizers.Add(gesture);


            var layout = view as Layout<View>;

            if (layout == null)
            {
                return;
            }

            foreach (var child in layout.Children)
            {
                this.AddGesture(child, gesture);
            }
        }


        /// <summary>
        /// The registered default is null, but the constructor assigns the selection command right
        /// away.
        /// </summary>
        public static readonly BindableProperty SelectedCommandProperty =
BindableProperty.Create(propertyName: "SelectedCommand",
                                                returnType: typeof(ICommand),
                                                declaringType: typeof(TocPathLayout),
                                                defaultValue: default(ICommand), defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty ImageSourceProperty =
        BindableProperty.Create(propertyName: "ImageSource",
                                                returnType: typeof(string),
                                                declaringType: typeof(TocPathLayout),
                                                defaultValue: string.Empty, defaultBindingMode: BindingMode.TwoWay);
        public static readonly BindableProperty ImageWidthProperty =
    BindableProperty.Create(propertyName: "ImageWidth",
                                            returnType: typeof(int),
                                            declaringType: typeof(TocPathLayout),
                                            defaultValue: 24, defaultBindingMode: BindingMode.TwoWay);
        public static readonly BindableProperty ImageHeightProperty =
            BindableProperty.Create(propertyName: "ImageHeight",
                                            returnType: typeof(int),
                                            declaringType: typeof(TocPathLayout),
                                            defaultValue: 24, defaultBindingMode: BindingMode.TwoWay);


        /// <summary>
        /// Two-way by default, so a selection made through SelectedCommand flows back to a bound
        /// source property.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty =
                       BindableProperty.Create(propertyName: "SelectedItem",
                                                returnType: typeof(object),
                                                declaringType: typeof(TocPathLayout),
                                                defaultValue: default(object),
                                                defaultValueCreator: null,
                                                defaultBindingMode: BindingMode.TwoWay,
                                                validateValue: null,
                                                propertyChanged: OnSelectedItemChanged, coerceValue: null);
        public static readonly BindableProperty ItemTemplateProperty =
                 BindableProperty.Create(
                       propertyName: "ItemTemplate",
                       returnType: typeof(DataTemplate),
                       declaringType: typeof(TocPathLayout),
                     propertyChanged: null,
                     defaultValue: null, defaultBindingMode: BindingMode.OneWay);
        /// <summary>
        /// Registered with ItemsSourceChanged, so every newly assigned collection is rendered and
        /// subscribed.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
        BindableProperty.Create(
                    propertyName: "ItemsSource",
                    returnType: typeof(System.Collections.IEnumerable),
                    declaringType: typeof(TocPathLayout),
                    propertyChanged: ItemsSourceChanged,
                    defaultValue: null, defaultBindingMode: BindingMode.TwoWay);


    }
}
