/*
 * A popup page whose button records privacy-policy agreement in Settings, then closes every open
 * popup.
 */
using System;
using Rg.Plugins.Popup.Pages;
using ZenreVia.Helpers;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class PopupPrivacyPolicyPage : PopupPage
    {
        public PopupPrivacyPolicyPage()
        {
            InitializeComponent();
        }

        void Button_Clicked(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Agreement is stored before the popups are dismissed, so the flag is already set
                // even if closing them fails.
                Settings.AgreePrivacyPolicy = true;
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync();
            });
        }
    }
}
