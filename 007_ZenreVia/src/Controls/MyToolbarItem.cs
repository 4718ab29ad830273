/*
 * A toolbar item that carries badge text and colors and pushes them to the platform
 * IToolbarItemBadgeService. When the item gets a parent page, it remembers that page and hooks its
 * Appearing event. Each appearance, and each change to any of the three badge properties, calls
 * UpdateBadgeProperties. That call does nothing until a page is known. The default badge is white
 * text on red.
 */
using System;
using ZenreVia.Services;
using Xamarin.Forms;

namespace ZenreVia.Controls
{
    public class MyToolbarItem : ToolbarItem
    {
        public static BindableProperty BadgeTextProperty = BindableProperty.Create(
            propertyName: nameof(BadgeText),
            returnType: typeof(string),
            declaringType: typeof(MyToolbarItem),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: BadgePropertyChanged);

        public static BindableProperty BadgeTextColorProperty = BindableProperty.Create(
            propertyName: nameof(BadgeTextColor),
            returnType: typeof(Color),
            declaringType: typeof(MyToolbarItem),
            defaultValue: Color.White,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: BadgePropertyChanged);

        public static BindableProperty BadgeBackgroundColorProperty = BindableProperty.Create(
            propertyName: nameof(BadgeBackgroundColor),
            returnType: typeof(Color),
            declaringType: typeof(MyToolbarItem),
            defaultValue: Color.Red,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: BadgePropertyChanged);

        public string BadgeText
        {
            get { return (string)GetValue(BadgeTextProperty); }
            set { SetValue(BadgeTextProperty, value); }
        }

        public Color BadgeTextColor
        {
            get { return (Color)GetValue(BadgeTextColorProperty); }
            set { SetValue(BadgeTextColorProperty, value); }
        }

        public Color BadgeBackgroundColor
        {
            get { return (Color)GetValue(BadgeBackgroundColorProperty); }
            set { SetValue(BadgeBackgroundColorProperty, value); }
        }
        public virtual void UpdateBadgeProperties()
        {
            // Property changes made before the item has a parent page are skipped here; the
            // Appearing handler later applies whatever values are current by then.
            if (CurrentPage is null) return;
            DependencyService.Get<IToolbarItemBadgeService>().SetBadge(CurrentPage, this, BadgeText, BadgeBackgroundColor, BadgeTextColor);
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            CurrentPage = Parent as Page;
            if (CurrentPage != null)
            {
                // Removing before adding keeps a single subscription if the parent is set again to
                // the same page, so the badge is not pushed twice per appearance.
                CurrentPage.Appearing -= CurrentPage_Appearing;
                CurrentPage.Appearing += CurrentPage_Appearing;
            }
        }

        private void CurrentPage_Appearing(object sender, EventArgs e)
        {
            UpdateBadgeProperties();
        }

        private static void BadgePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            MyToolbarItem item = bindable as MyToolbarItem;
            item?.UpdateBadgeProperties();
        }
        private Page CurrentPage;
    }
}
