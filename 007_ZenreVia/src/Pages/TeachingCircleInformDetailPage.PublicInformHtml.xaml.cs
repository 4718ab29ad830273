/*
 * Shows one public notice, fetched by the group id passed as a navigation query value, with inline
 * styles stripped from its HTML. OnAppearing shows the loading indicator, awaits the load, then
 * hides it. The load sets the label's link command before its text, so tapped links open through
 * the shared browser helper.
 */
using System;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services;
using Plugin.ImageEdit;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(TitleString), "title")]
    [QueryProperty(nameof(GroupIdString), "groupId")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
        readonly PublicInformService publicInformService;
        public TeachingCircleInformDetailPage()
        {
            try
            {
                InitializeComponent();
                // Exactly one of the two grids is visible, chosen by the user-type flag.
                HelmetGrid.IsVisible = ApplicationSetting.IsEvvavanUser;
                EvvaVanGrid.IsVisible = !ApplicationSetting.IsEvvavanUser;
                publicInformService = new PublicInformService();
            }
            catch(Exception e)
            {

            }
        }
        protected override async void OnAppearing()
        {
            try
            {
                Loading.IsVisible = true;
                await LoadPublicInformHtml();
                Loading.IsVisible = false;
            }
            catch (Exception)
            {
            }
        }
        public async Task LoadPublicInformHtml()
        {
            try
            {
                // Convert.ToInt32 turns a null query value into 0; a non-numeric value throws, and
                // the catch below absorbs it, leaving the label unchanged.
                var tasks = await publicInformService.GetTeamPublicInformById(Convert.ToInt32(GroupIdString));
                // For a returned notice, the style attribute is removed from span, div and p
                // opening tags, so <p class="a" style="color:red"> becomes <p class="a">. A null
                // description yields empty text.
                if (tasks != null)
                {
                    //For Delete Background Color
                    var html = Regex.Replace(tasks.Description ?? string.Empty,
                        "(<(?:span|div|p)\\b[^>]*?)\\s+style\\s*=\\s*(\"[^\"]*\"|'[^']*')",
                        "$1",
                        RegexOptions.IgnoreCase);

                    // Each tapped link's string is handed to OpenWebBrowser.
                    desLabel.AllHyperLResultCommand = new Command<string>(ee =>
                    {
                        OpenWebBrowser(ee);
                    });

                    desLabel.Text = html;
                }
            }
            catch (Exception)
            {

            }
        }
        public async void OpenWebBrowser(string ee)
        {
            await Helper.OpenWebBrowser(ee);
        }
    }
}
