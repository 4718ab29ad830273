/*
 * Loads the page's XAML at runtime, links its named elements to fields, and builds a group-header
 * cell template whose colors follow the app's light or dark theme. The header label shows each
 * group's GroupName. Colors are looked up in the page resources first, then in the application
 * resources, and fall back to the default color.
 */
#pragma warning disable 1591

namespace ZenreVia.Pages {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    public partial class StudentBagAllPage : global::Xamarin.Forms.ContentPage {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void __InitComponentRuntime() {
            // LoadFromXaml must run before the FindByName lookups, because the named elements
            // exist only after the XAML is loaded.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(StudentBagAllPage));
            MainPage = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ContentPage>(this, "MainPage");
            ListBagView = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ListView>(this, "ListBagView");
        }
        
        private global::Xamarin.Forms.DataTemplate CreateGroupHeaderTemplate() {
            // The factory runs once per header cell, so each group gets its own label and layout.
            return new global::Xamarin.Forms.DataTemplate(() => {
                var header = new Label();
                header.SetBinding(Label.TextProperty, "GroupName");
                header.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
                header.FontAttributes = FontAttributes.Bold;
                header.SetAppThemeColor(Label.TextColorProperty,
                    FindResourceColor("TextPrimaryColor"),
                    FindResourceColor("DarkTextPrimaryColor"));
                
                var layout = new StackLayout();
                layout.SetAppThemeColor(VisualElement.BackgroundColorProperty,
                    FindResourceColor("GroupHeaderBackgroundColor"),
                    FindResourceColor("DarkGroupHeaderBackgroundColor"));
                // Platforms other than iOS and Android keep the StackLayout's default padding.
                if (Device.RuntimePlatform == Device.iOS)
                    layout.Padding = new Thickness(5, 10, 0, 0);
                else if (Device.RuntimePlatform == Device.Android)
                    layout.Padding = new Thickness(5, 15, 0, 0);
                layout.Children.Add(header);
                
                return new ViewCell { View = layout };
            });
        }
        
        /// <summary>
        /// A key that is found but does not hold a Color is skipped. For example, a string value
        /// falls through to the next lookup or to Color.Default.
        /// </summary>
        private Color FindResourceColor(string key) {
            if (Resources != null && Resources.TryGetValue(key, out var value) && value is Color color)
                return color;
            if (Application.Current != null && Application.Current.Resources != null
                && Application.Current.Resources.TryGetValue(key, out var appValue) && appValue is Color appColor)
                return appColor;
            return Color.Default;
        }
    }
}
