/*
 * Builds a vertical list of image-and-label rows from a bound item collection and keeps a single
 * selected item. ItemsSource, DisplayPath and any change in an observable collection rebuild every
 * row through CreateButtons. A change to SelectedItem, OnImg or OffImg only swaps images through
 * UpdateImages. Each row's BindingContext is its item, and UpdateImages uses that to find the
 * selected row.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace XamControls
{
    /// <summary>
    /// One radio button per item of ItemsSource: an image, OnImg for the selected item and OffImg
    /// for the others, and the item's DisplayPath property as text. Tapping a button selects its
    /// item and raises SelectedItemChanged.
    /// </summary>
    public class RadioGroup : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RadioGroup), null, propertyChanged: OnItemsSourceChanged);

        /// <summary>
        /// Two-way by default, so a tap that selects an item writes the item back to a bound view
        /// model property.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(RadioGroup), null, BindingMode.TwoWay, propertyChanged: OnSelectedItemChanged);

        public static readonly BindableProperty DisplayPathProperty =
            BindableProperty.Create(nameof(DisplayPath), typeof(string), typeof(RadioGroup), null, propertyChanged: (b, o, n) => ((RadioGroup)b).CreateButtons());

        public static readonly BindableProperty OnImgProperty =
            BindableProperty.Create(nameof(OnImg), typeof(ImageSource), typeof(RadioGroup), null, propertyChanged: (b, o, n) => ((RadioGroup)b).UpdateImages());

        public static readonly BindableProperty OffImgProperty =
            BindableProperty.Create(nameof(OffImg), typeof(ImageSource), typeof(RadioGroup), null, propertyChanged: (b, o, n) => ((RadioGroup)b).UpdateImages());

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// Property of an item shown as its text; without it the item's ToString is shown.
        /// </summary>
        public string DisplayPath
        {
            get { return (string)GetValue(DisplayPathProperty); }
            set { SetValue(DisplayPathProperty, value); }
        }

        public ImageSource OnImg
        {
            get { return (ImageSource)GetValue(OnImgProperty); }
            set { SetValue(OnImgProperty, value); }
        }

        public ImageSource OffImg
        {
            get { return (ImageSource)GetValue(OffImgProperty); }
            set { SetValue(OffImgProperty, value); }
        }

        public event EventHandler SelectedItemChanged;

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var group = (RadioGroup)bindable;
            // Unhooks the previous collection so its later changes no longer rebuild this group.
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= group.ItemsSource_CollectionChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += group.ItemsSource_CollectionChanged;
            // A rebuild runs even when the new value is not observable, such as a plain list or
            // null.
            group.CreateButtons();
        }

        static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var group = (RadioGroup)bindable;
            group.UpdateImages();
            // The images change before the event is raised, so handlers already see the new state.
            group.SelectedItemChanged?.Invoke(group, EventArgs.Empty);
        }

        void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CreateButtons();
        }

        void CreateButtons()
        {
            // Every rebuild starts from an empty layout. A SelectedItem that is no longer in the
            // items stays set, and in that case every row shows OffImg.
            Children.Clear();
            if (ItemsSource == null)
                return;

            foreach (var item in ItemsSource)
            {
                var label = new Label { VerticalTextAlignment = TextAlignment.Center };
                // The path "." binds to the item itself, so the label's text comes from the item's
                // ToString.
                label.SetBinding(Label.TextProperty, string.IsNullOrEmpty(DisplayPath) ? "." : DisplayPath);
                // The row's BindingContext is its item, so the label binding resolves against that
                // item.
                var button = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    BindingContext = item,
                    Children = { new Image { WidthRequest = 20, HeightRequest = 20 }, label }
                };
                // The lambda captures this row's item, so each tap writes its own item into
                // SelectedItem and so runs OnSelectedItemChanged.
                button.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => SelectedItem = item) });
                Children.Add(button);
            }
            // Applies the on and off images to the new rows, since building them sets no image
            // source.
            UpdateImages();
        }

        void UpdateImages()
        {
            foreach (var child in Children)
            {
                // Relies on CreateButtons having made every child a row whose first child is its
                // image.
                var image = (Image)((StackLayout)child).Children[0];
                // Uses object.Equals, so an item that is equal but is a different instance also
                // counts as selected.
                image.Source = Equals(child.BindingContext, SelectedItem) ? OnImg : OffImg;
            }
        }
    }
}
