using System;
using System.Linq;
using ZenreVia.Common;
using ZenreVia.Common.Service;
using ZenreVia.Common.Util;
using ZenreVia.DataService;
using ZenreVia.DataService.Services;
using ZenreVia.Models;
using ZenreVia.Utils;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Pages\\TeachingCircleChatGroupPage.xaml")]
    public partial class TeachingCircleChatGroupPage : ContentPage
    {

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.ContentPage MainPage;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.CollectionView InformGroupCollectionView;

        private TeachingCircleChatGroupViewModel ViewModel => BindingContext as TeachingCircleChatGroupViewModel;
        public TeachingCircleChatGroupPage()
        {
            InitializeComponent();
            BindingContext = new TeachingCircleChatGroupViewModel();
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    var fontFamily = "";
                    var fontDic = Application.Current.Resources;
                    if (fontDic["fontawesome"] is OnPlatform<string> onFile)
                    {
                        foreach (var k in onFile.Platforms)
                        {
                            var fonts = k.Platform.FirstOrDefault(e => e == Device.RuntimePlatform);
                            if (fonts != null)
                            {
                                fontFamily = k.Value.ToString();
                                break;
                            }
                        }
                    }

                    ToolbarItems.Clear();
                    ToolbarItems.Add(new ToolbarItem
                    {
                        Text = "加入群组",
                        Order = ToolbarItemOrder.Primary,
                        IconImageSource = new FontImageSource
                        {
                            FontFamily = fontFamily,
                            Glyph = "\uf055",
                            Size = 21
                        },
                        Command = ViewModel.AddGroupCommand,
                    });
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            });
            if (ViewModel == null || ViewModel.IsBusy)
                return;

            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
