/*
 * A Xamarin.Forms resource dictionary whose constructor loads its entries through
 * InitializeComponent.
 */
namespace ZenreVia.Styles {
    using Xamarin.Forms;
    
    
    public partial class LightTheme : global::Xamarin.Forms.ResourceDictionary {
        
        public LightTheme() {
            this.InitializeComponent();
        }
    }
}
