/*
 * Builds the registration page, styling the password entry by platform and OS version, then wiring
 * up a view model that receives this page and its navigation.
 */
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyRegisterPage : ContentPage
    {
        MyRegisterViewModel ViewModel => BindingContext as MyRegisterViewModel;
        
        public MyRegisterPage()
        {
            InitializeComponent();
                      
            var iver = Xamarin.Essentials.DeviceInfo.Version;

            var textbox = this.FindByName<Entry>("TxtPassword");
            if (textbox != null)
            {
                // iOS 14 or later gets the default visual; every other platform or version gets
                // Material.
                if (Device.RuntimePlatform == "iOS" && iver.Major >= 14)
                    textbox.Visual = Xamarin.Forms.VisualMarker.Default;
                else
                    textbox.Visual = Xamarin.Forms.VisualMarker.Material;
            }
           

            // Must be set first, since ViewModel casts BindingContext and the next two lines would
            // hit null otherwise.
            BindingContext = new MyRegisterViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            
        }
    }
}
