/*
 * Sets up the password-change screen: after loading its XAML it gives both password entries the
 * Material visual, then makes a ChangePasswordViewModel the binding context and passes it the
 * page's navigation and the page itself, with its busy flag cleared.
 */
using System;
using Xamarin.Forms;
using ZenreVia.ViewModels;
using Xamarin.Essentials;

namespace ZenreVia.Pages
{
    public partial class ChangePasswordPage : ContentPage
    {
        /// <summary>
        /// Yields null until BindingContext holds a ChangePasswordViewModel, because the as cast
        /// returns null for any other type.
        /// </summary>
        ChangePasswordViewModel ViewModel => BindingContext as ChangePasswordViewModel;

        public ChangePasswordPage()
        {
            InitializeComponent();
            var version = DeviceInfo.Version;
            // FindByName returns null when the XAML has no element by that name, so each entry is
            // checked before use.
            var pass = this.FindByName<Entry>("TxtPassword");
            if (pass != null)
            {
                if (Device.RuntimePlatform == "iOS" && version.Major >= 14)
                {
                    pass.Visual = VisualMarker.Material;
                }
                else
                {
                    pass.Visual = VisualMarker.Material;
                }
            }
            var passTwo = this.FindByName<Entry>("TxtPassword1");
            if (passTwo != null)
            {
                if (Device.RuntimePlatform == "iOS" && version.Major >= 14)
                {
                    passTwo.Visual = VisualMarker.Material;
                }
                else
                {
                    passTwo.Visual = VisualMarker.Material;
                }
            }
            // Must come before the next lines, which reach the view model through ViewModel and
            // would otherwise dereference null.
            BindingContext = new ChangePasswordViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;
        }
    }
}
