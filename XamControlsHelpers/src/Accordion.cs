using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace XamControls
{
    /// <summary>
    /// Scrolling list of IShowed items, each a header from ItemTemplate over a detail from
    /// ItemDetailTemplate that shows while the item's IsShow is true. Tapping a header opens or
    /// closes its detail, closes the other open items when AutoCollapse is set, and runs Command
    /// with the item.
    /// </summary>
    public class Accordion : ScrollView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(Accordion), null, propertyChanged: OnItemsSourceChanged);

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(Accordion), null, propertyChanged: (b, o, n) => ((Accordion)b).CreateItems());

        public static readonly BindableProperty ItemDetailTemplateProperty =
            BindableProperty.Create(nameof(ItemDetailTemplate), typeof(DataTemplate), typeof(Accordion), null, propertyChanged: (b, o, n) => ((Accordion)b).CreateItems());

        public static readonly BindableProperty AutoCollapseProperty =
            BindableProperty.Create(nameof(AutoCollapse), typeof(bool), typeof(Accordion), true);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(Accordion), null);

        readonly StackLayout _items = new StackLayout { Spacing = 0 };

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

        public DataTemplate ItemDetailTemplate
        {
            get { return (DataTemplate)GetValue(ItemDetailTemplateProperty); }
            set { SetValue(ItemDetailTemplateProperty, value); }
        }

        public bool AutoCollapse
        {
            get { return (bool)GetValue(AutoCollapseProperty); }
            set { SetValue(AutoCollapseProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public Accordion()
        {
            Content = _items;
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var accordion = (Accordion)bindable;
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= accordion.ItemsSource_CollectionChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += accordion.ItemsSource_CollectionChanged;
            accordion.CreateItems();
        }

        void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CreateItems();
        }

        /// <summary>
        /// The stack holds a header and its detail for each item, so the detail of the header at
        /// index i is at i + 1.
        /// </summary>
        void CreateItems()
        {
            _items.Children.Clear();
            if (ItemsSource == null || ItemTemplate == null || ItemDetailTemplate == null)
                return;

            foreach (var item in ItemsSource.OfType<IShowed>())
            {
                var header = (View)ItemTemplate.CreateContent();
                header.BindingContext = item;
                header.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Toggle(item)) });

                var detail = (View)ItemDetailTemplate.CreateContent();
                detail.BindingContext = item;
                detail.IsVisible = item.IsShow;

                _items.Children.Add(header);
                _items.Children.Add(detail);
            }
        }

        void Toggle(IShowed item)
        {
            if (AutoCollapse)
            {
                foreach (var other in ItemsSource.OfType<IShowed>().Where(i => i != item && i.IsShow))
                    Show(other, false);
            }
            Show(item, !item.IsShow);

            if (Command != null && Command.CanExecute(item))
                Command.Execute(item);
        }

        void Show(IShowed item, bool isShow)
        {
            item.IsShow = isShow;
            var header = _items.Children.FirstOrDefault(v => v.BindingContext == item);
            if (header != null)
                _items.Children[_items.Children.IndexOf(header) + 1].IsVisible = isShow;
        }
    }
}
