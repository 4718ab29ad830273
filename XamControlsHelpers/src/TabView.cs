/*
 * Builds a tab bar from ISelectable items and keeps SelectedItem and the items' IsSelected flags
 * in step. _bar holds the horizontal _tabs stack and is the view's only content. UpdateBar applies
 * the bar-level properties to _bar. CreateTabs rebuilds every tab when the items or a tab template
 * change. A tap goes through Select, which updates the flags, refreshes the two affected tabs,
 * sets SelectedItem and runs the commands in a fixed order. ItemsSource is not watched for
 * collection changes, so only assigning a new collection rebuilds the tabs.
 */
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace XamControls
{
    /// <summary>
    /// Tab bar with one tab per ISelectable item of ItemsSource, each drawn from TabTemplate
    /// inside TabControlTemplate, the bar inside TabBarControlTemplate. Tapping a tab makes its
    /// item the SelectedItem: the tab left is unselected and its UnSelectedCommand runs, then the
    /// new tab is selected and its SelectedCommand runs.
    /// </summary>
    public class TabView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(TabView), null, propertyChanged: (b, o, n) => ((TabView)b).CreateTabs());

        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(TabView), null, BindingMode.TwoWay);

        public static readonly BindableProperty TabTemplateProperty =
            BindableProperty.Create(nameof(TabTemplate), typeof(DataTemplate), typeof(TabView), null, propertyChanged: (b, o, n) => ((TabView)b).CreateTabs());

        public static readonly BindableProperty TabControlTemplateProperty =
            BindableProperty.Create(nameof(TabControlTemplate), typeof(ControlTemplate), typeof(TabView), null, propertyChanged: (b, o, n) => ((TabView)b).CreateTabs());

        public static readonly BindableProperty TabBarControlTemplateProperty =
            BindableProperty.Create(nameof(TabBarControlTemplate), typeof(ControlTemplate), typeof(TabView), null, propertyChanged: (b, o, n) => ((TabView)b).UpdateBar());

        public static readonly BindableProperty TabBarBackgroundColorProperty =
            BindableProperty.Create(nameof(TabBarBackgroundColor), typeof(Color), typeof(TabView), Color.Default, propertyChanged: (b, o, n) => ((TabView)b).UpdateBar());

        /// <summary>
        /// The default of -1 leaves the bar without a height request, so it takes the height of its
        /// content.
        /// </summary>
        public static readonly BindableProperty TabHeightRequestProperty =
            BindableProperty.Create(nameof(TabHeightRequest), typeof(double), typeof(TabView), -1d, propertyChanged: (b, o, n) => ((TabView)b).UpdateBar());

        public static readonly BindableProperty TabPositionProperty =
            BindableProperty.Create(nameof(TabPosition), typeof(TabPosition), typeof(TabView), TabPosition.Top, propertyChanged: (b, o, n) => ((TabView)b).UpdateBar());

        /// <summary>
        /// Holds one ContentView per tab, laid out side by side with no gaps.
        /// </summary>
        readonly StackLayout _tabs = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };
        readonly ContentView _bar = new ContentView();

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

        public DataTemplate TabTemplate
        {
            get { return (DataTemplate)GetValue(TabTemplateProperty); }
            set { SetValue(TabTemplateProperty, value); }
        }

        public ControlTemplate TabControlTemplate
        {
            get { return (ControlTemplate)GetValue(TabControlTemplateProperty); }
            set { SetValue(TabControlTemplateProperty, value); }
        }

        public ControlTemplate TabBarControlTemplate
        {
            get { return (ControlTemplate)GetValue(TabBarControlTemplateProperty); }
            set { SetValue(TabBarControlTemplateProperty, value); }
        }

        public Color TabBarBackgroundColor
        {
            get { return (Color)GetValue(TabBarBackgroundColorProperty); }
            set { SetValue(TabBarBackgroundColorProperty, value); }
        }

        public double TabHeightRequest
        {
            get { return (double)GetValue(TabHeightRequestProperty); }
            set { SetValue(TabHeightRequestProperty, value); }
        }

        public TabPosition TabPosition
        {
            get { return (TabPosition)GetValue(TabPositionProperty); }
            set { SetValue(TabPositionProperty, value); }
        }

        public TabView()
        {
            // The bar wraps the stack once, so later template and colour changes on _bar leave the
            // tabs themselves in place.
            _bar.Content = _tabs;
            Content = _bar;
        }

        void UpdateBar()
        {
            _bar.ControlTemplate = TabBarControlTemplate;
            _bar.BackgroundColor = TabBarBackgroundColor;
            _bar.HeightRequest = TabHeightRequest;
            // Bottom pushes the bar to the end of the space this view gives it, and Top keeps it
            // at the start.
            _bar.VerticalOptions = TabPosition == TabPosition.Bottom ? LayoutOptions.End : LayoutOptions.Start;
        }

        void CreateTabs()
        {
            _tabs.Children.Clear();
            if (ItemsSource == null || TabTemplate == null)
                return;

            // Items that do not implement ISelectable get no tab.
            foreach (var item in ItemsSource.OfType<ISelectable>())
            {
                // Each tab fills an equal share of the row. Its BindingContext is the item, which
                // Refresh later uses to find the tab.
                var tab = new ContentView
                {
                    ControlTemplate = TabControlTemplate,
                    Content = TabTemplate.CreateContent() as View,
                    BindingContext = item,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                // Captures this tab's item, so a tap selects exactly that item.
                tab.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Select(item)) });
                _tabs.Children.Add(tab);
            }
            // The tab the items mark as selected is the starting one; no command runs for it.
            SelectedItem = ItemsSource.OfType<ISelectable>().FirstOrDefault(i => i.IsSelected);
        }

        void Select(ISelectable item)
        {
            // Uses reference equality, so tapping the current tab changes nothing and runs no
            // command.
            if (item == SelectedItem)
                return;

            // A SelectedItem that is null or not ISelectable gives no old tab to unselect.
            var old = SelectedItem as ISelectable;
            if (old != null)
            {
                old.IsSelected = false;
                // Refreshed before its command runs, so the tab already shows as unselected when
                // UnSelectedCommand executes.
                Refresh(old);
                if (old.UnSelectedCommand != null && old.UnSelectedCommand.CanExecute(old))
                    old.UnSelectedCommand.Execute(old);
            }

            item.IsSelected = true;
            Refresh(item);
            // Set before SelectedCommand runs, so the command sees the new SelectedItem through
            // any two-way binding.
            SelectedItem = item;
            if (item.SelectedCommand != null && item.SelectedCommand.CanExecute(item))
                item.SelectedCommand.Execute(item);
        }

        /// <summary>
        /// Items may not report IsSelected changes, so the tab is bound anew for its triggers to
        /// read the new value.
        /// </summary>
        void Refresh(ISelectable item)
        {
            // Finds the tab by reference to its item. An item with no tab is ignored.
            var tab = _tabs.Children.FirstOrDefault(t => t.BindingContext == item);
            if (tab == null)
                return;
            // Assigning the same item again would not count as a change, so clearing the context
            // first makes the bindings run again.
            tab.BindingContext = null;
            tab.BindingContext = item;
        }
    }
}
