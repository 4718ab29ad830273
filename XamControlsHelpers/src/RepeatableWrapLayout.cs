/*
 * Fills the wrap layout with one view per item. The view is made from ItemTemplate, given the item
 * as its BindingContext and given a tap recognizer. A new ItemsSource, a new ItemTemplate or a
 * change in an observable collection rebuilds every child through CreateChildren. A change to
 * ItemTapCommand does not rebuild, because each tap reads the current command when it happens.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Xamarin.Forms;

namespace XamControls
{
    /// <summary>
    /// WrapLayout with a child made from ItemTemplate for each item of ItemsSource; tapping a
    /// child runs ItemTapCommand with its item.
    /// </summary>
    public class RepeatableWrapLayout : WrapLayout
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RepeatableWrapLayout), null, propertyChanged: OnItemsSourceChanged);

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RepeatableWrapLayout), null, propertyChanged: (b, o, n) => ((RepeatableWrapLayout)b).CreateChildren());

        public static readonly BindableProperty ItemTapCommandProperty =
            BindableProperty.Create(nameof(ItemTapCommand), typeof(ICommand), typeof(RepeatableWrapLayout), null);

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

        public ICommand ItemTapCommand
        {
            get { return (ICommand)GetValue(ItemTapCommandProperty); }
            set { SetValue(ItemTapCommandProperty, value); }
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var layout = (RepeatableWrapLayout)bindable;
            // Unhooks the previous collection so its later changes no longer rebuild this layout.
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= layout.ItemsSource_CollectionChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += layout.ItemsSource_CollectionChanged;
            layout.CreateChildren();
        }

        void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CreateChildren();
        }

        void CreateChildren()
        {
            Children.Clear();
            // Both the items and the template must be set, so while either is missing the layout
            // stays empty.
            if (ItemsSource == null || ItemTemplate == null)
                return;

            foreach (var item in ItemsSource)
            {
                // A template whose root is not a View yields null here, and that item is skipped.
                var view = ItemTemplate.CreateContent() as View;
                if (view == null)
                    continue;

                view.BindingContext = item;
                view.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        // The command is read when the tap happens, so it can be set or replaced
                        // after the children are built. The item is passed both to CanExecute and
                        // to Execute.
                        if (ItemTapCommand != null && ItemTapCommand.CanExecute(item))
                            ItemTapCommand.Execute(item);
                    })
                });
                Children.Add(view);
            }
        }
    }
}
