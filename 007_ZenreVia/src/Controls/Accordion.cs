/*
 * Renders a vertical list of expandable rows from ItemsSource. For each item it creates a header
 * from ItemTemplate and a hidden detail from ItemDetailTemplate, and stores them as adjacent
 * children, so a header at index i always has its detail at i + 1. Tapping a header sends the item
 * through SelectedCommand, which sets SelectedItem and toggles the item's IsShow in
 * SetSelectedItem, animating the detail open or shut. The bindable Command also runs on each tap.
 * When AutoCollapse is on, other shown items are collapsed first, and changes to an observable
 * source are mirrored by adding, removing or rebuilding row pairs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using System.Collections.Specialized;
using ZenreVia.Services;

namespace ZenreVia.Controls
{
    /// <summary>
    /// Accordion
    /// </summary>
    public class Accordion : ScrollView
    {
        public bool ScrollToStartOnSelected { get; set; }

        /// <summary>
        /// Gets or sets the animation duration when the accordion expands or collapses. Default is 400.
        /// </summary>
        public uint AnimationDuration { get; set; }

        ScrolledEventArgs _scrolledEventArgs;
        /// <summary>
        /// Attached to every header's tap recognizer in GetItemView; it ignores parameters that are
        /// not IShowed, so such items never change selection or expand.
        /// </summary>
        protected readonly ICommand SelectedCommand;
        /// <summary>
        /// Sole content of the scroll view. Its children alternate header, detail, header, detail,
        /// and every index lookup in this class relies on that pairing.
        /// </summary>
        protected readonly StackLayout ItemsStackLayout;

        public Accordion()
        {
            AnimationDuration = 400;
            ItemsStackLayout = new StackLayout
            {
                Padding = new Thickness(0),
                Spacing = 0,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Orientation = StackOrientation.Vertical
            };
            Content = ItemsStackLayout;

            // Assigning SelectedItem raises SelectedItemChanged only when the object differs from
            // the current one. SetSelectedItem then toggles the item even if it was already
            // selected, so tapping the same header twice opens it and then closes it.
            SelectedCommand = new Command(
                item =>
                {
                    var model = item as IShowed;
                    if (model == null)
                        return;

                    SelectedItem = model;
                    SetSelectedItem(model);
                });

            Scrolled += AccordionViewScrolled;
        }

        /// <summary>
        /// Stores the arguments of the latest scrolled event.
        /// </summary>
        private void AccordionViewScrolled(object sender, ScrolledEventArgs e)
        {
            _scrolledEventArgs = e;
        }

        /// <summary>
        /// Template for the details to be rendered upon Accordion reveal.
        /// </summary>
        public DataTemplate ItemDetailTemplate
        {
            get { return (DataTemplate)GetValue(ItemDetailTemplateProperty); }
            set { SetValue(ItemDetailTemplateProperty, value); }
        }

        /// <summary>
        /// This event is fired when the SelectedItem in the itemsource changes.
        /// </summary>
        public event EventHandler SelectedItemChanged;

        /// <summary>
        /// ItemsSource for the Accordion Items
        /// </summary>
        /// <value>The items source.</value>
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Selected item in ItemsSource
        /// </summary>
        /// <value>The selected item.</value>
        public object SelectedItem
        {
            get { return (object)GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }



        /// <summary>
        /// DataTemplate of item
        /// </summary>
        /// <value>The item template.</value>
        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        /// <summary>
        /// Property-changed callback for ItemsSourceProperty; it moves the collection subscription
        /// to the new value and rebuilds the rows.
        /// </summary>
        static void ItemsSourceChanged(BindableObject bindable, IEnumerable oldValue, IEnumerable newValue)
        {
            var ctrl = (Accordion)bindable;
            ctrl.SetItemsSource(oldValue, newValue);
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ItemsSourceCollectionChanged(e.Action, e.OldItems, e.NewItems);
        }


        /// <summary>
        /// Runs alongside SelectedCommand on each header tap, and only when CanExecute returns true
        /// for the tapped item.
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Defaults to true through AutoCollapseProperty; when on, opening one item closes every
        /// other item whose IsShow is true.
        /// </summary>
        public bool AutoCollapse
        {
            get { return (bool)GetValue(AutoCollapseProperty); }
            set { SetValue(AutoCollapseProperty, value); }
        }

        /// <summary>
        /// Keeps the row pairs in step with the source. Add appends a header and detail for each
        /// new item at the end of the layout, Remove deletes the pair whose header is bound to each
        /// removed item, and any other action rebuilds from scratch.
        /// </summary>
        void ItemsSourceCollectionChanged(NotifyCollectionChangedAction action, IEnumerable oldValue, IEnumerable newValue)
        {
            switch (action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Insert new items into list
                    if (newValue != null)
                    {
                        foreach (var item in newValue)
                        {
                            ItemsStackLayout.Children.Add(GetItemView(item));
                            ItemsStackLayout.Children.Add(CreateDetailView(item));
                        }

                        // After adding, selection is reset to the first IShowed item in the whole
                        // ItemsSource that is already shown, or to null if none is.
                        SelectedItem = ItemsSource.OfType<IShowed>().FirstOrDefault(x => x.IsShow);
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    // Remove removed items
                    if (oldValue != null)
                    {
                        foreach (var item in oldValue)
                        {
                            // This finds the header rather than the detail, because the header
                            // comes first and FirstOrDefault returns the first child bound to the
                            // item.
                            var itemToRemove = ItemsStackLayout.Children.FirstOrDefault(x => x.BindingContext == item);
                            if (itemToRemove == null)
                            {
                                // An item with no header ends the loop, so later removed items in
                                // the same notice are not processed.
                                break;
                            }

                            var indexToRemove = ItemsStackLayout.Children.IndexOf(itemToRemove);
                            // The detail is removed before the header so indexToRemove still
                            // points at the header. With children [A, A-detail, B, B-detail],
                            // removing B removes index 3 and then index 2.
                            ItemsStackLayout.Children.RemoveAt(indexToRemove + 1);
                            ItemsStackLayout.Children.RemoveAt(indexToRemove);
                        }

                        SelectedItem = ItemsSource.OfType<IShowed>().FirstOrDefault(x => x.IsShow);
                    }
                    break;

                default:
                    // Reset, Replace and Move rebuild every view from the current source.
                    RebuildItems(ItemsSource);
                    break;
            }
        }

        /// <summary>
        /// Clears all rows, then reuses the Add path to create a pair for each item, which also
        /// resets SelectedItem.
        /// </summary>
        private void RebuildItems(IEnumerable items)
        {
            ItemsStackLayout.Children.Clear();
            if (items != null)
                ItemsSourceCollectionChanged(NotifyCollectionChangedAction.Add, null, items);
        }

        /// <summary>
        /// Unsubscribes from the old observable collection before subscribing to the new one, so
        /// only the current source drives updates.
        /// </summary>
        protected virtual void SetItemsSource(IEnumerable oldValue, IEnumerable newValue)
        {
            var oldNotifyCollectionChanged = oldValue as INotifyCollectionChanged;
            if (oldNotifyCollectionChanged != null) 
            {
                oldNotifyCollectionChanged.CollectionChanged -= Items_CollectionChanged;
            }

            var newNotifyCollectionChanged = newValue as INotifyCollectionChanged;
            if (newNotifyCollectionChanged != null) 
            {
                newNotifyCollectionChanged.CollectionChanged += Items_CollectionChanged;
            }

            // Existing views are cleared and rebuilt from the new source once both templates are
            // set; later rows appear through Add notices.
            ItemsStackLayout.Children.Clear();
            // Without both templates no rows are created, since GetItemView and CreateDetailView
            // call CreateContent on them.
            if (ItemTemplate != null && ItemDetailTemplate != null)
                RebuildItems(newValue);
        }

        /// <summary>
        /// Builds a header bound to the item. A tap runs SelectedCommand with the item and, through
        /// Tapped, also runs Command when it can execute.
        /// </summary>
        protected virtual View GetItemView(object item)
        {
            var cell = ItemTemplate.CreateContent() as View;

            if (cell == null)
                return null;

            cell.BindingContext = item;
            var tapGesture = new TapGestureRecognizer
            {
                Command = this.SelectedCommand,
                CommandParameter = item
            };
            tapGesture.Tapped += (s, e) => {
                if (Command != null && Command.CanExecute(item))
                {
                    Command.Execute(item);
                }
            };
            AddGesture(cell, tapGesture);

            return cell;
        }

        protected virtual View CreateDetailView(object item)
        {
            var cell = ItemDetailTemplate.CreateContent() as View;

            if (cell == null)
                return null;

            cell.BindingContext = item;
            // Details start hidden and become visible only when an expand animation in
            // SetSelectedItem finishes.
            cell.IsVisible = false;
            return cell;
        }

        /// <summary>
        /// Adds the same recognizer to the view and, recursively, to the children of every nested
        /// Layout&lt;View&gt;, so taps on inner elements of a template reach it too.
        /// </summary>
        protected void AddGesture(View view, TapGestureRecognizer gesture)
        {
            view.GestureRecognizers.Add(gesture);
            var layout = view as Layout<View>;
            if (layout != null)
            {
                foreach (var child in layout.Children)
                {
                    AddGesture(child, gesture);
                }
            }
        }

        /// <summary>
        /// Raises SelectedItemChanged with the Accordion as sender, and only when the new value is
        /// a different reference from the old one.
        /// </summary>
        static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ctrl = (Accordion)bindable;
            if (newValue == oldValue)
                return;
            
            var handler = ctrl.SelectedItemChanged;
            if (handler == null) 
                return;
            handler(bindable, EventArgs.Empty);
        }

        /// <summary>
        /// Finds the header bound to the item and takes the next child as its detail. It may
        /// collapse the other items first, then flips IsShow and animates the detail to match;
        /// items not in the layout are ignored.
        /// </summary>
        protected virtual void SetSelectedItem(IShowed selectedItem)
        {
            if (selectedItem == null)
            {
                return;
            }

            var itemToSelect =
                ItemsStackLayout.Children.FirstOrDefault(x => x.BindingContext == selectedItem);

            if (itemToSelect == null)
            {
                return;
            }

            var selectIndex = ItemsStackLayout.Children.IndexOf(itemToSelect);
            var detailView = ItemsStackLayout.Children[selectIndex + 1];

            if (detailView == null)
            {
                return;
            }

            if (AutoCollapse)
            {
                foreach (var item in ItemsSource)
                {
                    var theItem = item as IShowed;

                    if (theItem == null)
                        continue;

                    // The second condition skips the selected item itself, so with AutoCollapse
                    // the tapped item is only toggled below and never collapsed here.
                    var viewToCollapse =
                        ItemsStackLayout.Children.FirstOrDefault(x => x.BindingContext == theItem && x.BindingContext != selectedItem);

                    if (viewToCollapse == null)
                        continue;

                    var indexToRemove = ItemsStackLayout.Children.IndexOf(viewToCollapse);
                    var viewToCollapseDetail = ItemsStackLayout.Children[indexToRemove + 1];

                    // Only items currently shown are animated closed and marked not shown.
                    if (theItem.IsShow)
                    {
                        CollapseAccordion(viewToCollapseDetail);
                        theItem.IsShow = false;
                    }

                }
            }

            //toggle open and closed
            selectedItem.IsShow = !selectedItem.IsShow;

            //fix the rendering till xamarin fixes 
            //http://stackoverflow.com/questions/28616882/why-does-height-return-an-infinity-when-dealing-with-stacklayout
            //if the section is open and we want to create animation that will show items that will require scrolling to show the content
            if (selectedItem.IsShow)
            {
                //Get the height of content that we are trying to select
                var height = detailView.Height;

                // Grows HeightRequest from 0 to the measured height over AnimationDuration; a
                // height of 300 at percent 0.5 gives 150. Details 150 units tall or less skip the
                // resizing and simply become visible when the animation ends.
                detailView.Animate("expand", (percent) =>
                {
                    if (height > 150)
                    {
                        var h = height*percent;
                        detailView.HeightRequest = h;
                    }
                },0,AnimationDuration,Easing.Linear,(d, b) => {
                    detailView.IsVisible = true;
                });
            }
            else
            {
                CollapseAccordion(detailView);
            }
        }
        /// <summary>
        /// Shrinks HeightRequest linearly from the measured height toward 0 over AnimationDuration;
        /// a height of 200 at percentage 0.25 gives 150. When it finishes it hides the view and
        /// sets HeightRequest back to the starting height, while a zero height only toggles
        /// visibility.
        /// </summary>
        private void CollapseAccordion(View view)
        {
            if (view == null)
                return;

            var height = view.Height;

            view.Animate("collapse", (percentage) =>
            {
                if (height > 0)
                {
                    var heightOfView = height*percentage;
                    view.HeightRequest = height - heightOfView;
                }
            }, 0,AnimationDuration,Easing.Linear,(d, b) => {
                view.IsVisible = false;
                if (height > 0)
                {
                    view.HeightRequest = height;
                }
            });
        }

        public static readonly BindableProperty ItemDetailTemplateProperty =
            BindableProperty.Create<Accordion, DataTemplate>(p => p.ItemDetailTemplate, null);

        /// <summary>
        /// Two-way bindable; ItemsSourceChanged rewires collection notices and rebuilds the rows on
        /// every assignment.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create<Accordion, IEnumerable>(p => p.ItemsSource, null, BindingMode.TwoWay, null,
                ItemsSourceChanged);

        /// <summary>
        /// Two-way, so a selection made by tapping flows back to the bound source.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create<Accordion, object>(p => p.SelectedItem, null, BindingMode.TwoWay, null,
                OnSelectedItemChanged);

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create<Accordion, DataTemplate>(p => p.ItemTemplate, null);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create<Accordion, ICommand>(x => x.Command, default(ICommand));

        public static readonly BindableProperty AutoCollapseProperty =
            BindableProperty.Create<Accordion, bool>(p => p.AutoCollapse, true);
    }
}
