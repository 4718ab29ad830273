using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.Helpers;
using ZenreVia.Pages;
using ZXing.Net.Mobile.Forms;

namespace ZenreVia.Models
{
    /// <summary>
    /// The members of DataModel that open pages.
    /// </summary>
    public partial class DataModel
    {
        /// <summary>
        /// Sets up the scanner page before it is pushed: a scan closes it and is handled by
        /// QrTextKnowAsync on page.
        /// </summary>
        public Task QrScaning(ZXingScannerPage scanPage, Page page)
        {
            scanPage.DefaultOverlayBottomText = "自动扫描识别";
            scanPage.DefaultOverlayTopText = "对准二维码/条码";
            scanPage.DefaultOverlayShowFlashButton = false;
            scanPage.OnScanResult += (result) =>
            {
                scanPage.IsScanning = false;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await page.Navigation.PopAsync();
                    await QrTextKnowAsync(result.Text, page);
                });
            };
            return Task.CompletedTask;
        }

        /// <summary>
        /// Acts on a scanned text: a group's join link applies to join it, a resource's play
        /// link opens it, another link opens in the browser, any other text is shown.
        /// </summary>
        public async Task QrTextKnowAsync(string qrText, Page page)
        {
            try
            {
                string text = WebUtility.UrlDecode(qrText);
                long.TryParse(text.Substring(text.LastIndexOf('/') + 1), out long id);
                if (id > 0 && text.IndexOf("/Circle/AddInGroup/", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    WebApi.Init(Token.AccessToken, AuthHelper.ResourceServer);
                    var response = await WebApi.GetAsync<View_Chat_Group>(AuthHelper.ResourceServer, "ChatGroup/GroupInfo", new Dictionary<string, object>
                    {
                        {"groupId", id}
                    });
                    if (response.ResponseResult != null)
                        await Utility.ApplyforAddGroupAsync(response.ResponseResult, page);
                    else
                        await page.DisplayAlert("错误", "你扫描的群组不存在！", "确定");
                }
                else if (id > 0 && text.IndexOf("/Home/Twk_AddIn_Play/", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    await ReadResourceAsync(id, 0, page);
                }
                else if (text.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || text.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    Device.OpenUri(new Uri(text));
                }
                else
                {
                    await page.DisplayAlert("扫描的二维码/条码", qrText, "确定");
                }
            }
            catch (Exception ex)
            {
                await page.DisplayAlert("系统异常错误", ex.Message, "确定");
            }
        }

        /// <summary>
        /// Opens a resource the user may see; one not bought opens its purchase page instead.
        /// </summary>
        public async Task ReadResourceAsync(long resourceId, int courseId, Page page)
        {
            if (await ResourceAllowAccess(resourceId))
            {
                await page.Navigation.PushAsync(new ResourceItemTabbedPage(resourceId, courseId));
            }
            else
            {
                var uri = new Uri(new Uri(AuthHelper.RedirectUrl), $"App/ResourceLearn_Res_Purchase/{resourceId}?access_token={Token.AccessToken}");
                await page.Navigation.PushAsync(new WebPage(uri, "需要购买"));
            }
        }

        /// <summary>
        /// After a payment, opens again the item whose visit waited on it, in place of the page
        /// that showed it unpaid.
        /// </summary>
        public async Task ResumeWaitVisitObjectAsync()
        {
            var wait = WaitVisitObjectStatue;
            WaitVisitObjectStatue = null;
            if (wait?.Value is View_ResourceLearn_Search learnItem)
            {
                Utility.RemovePage(wait.Navigation, nameof(ResourceLearnItemDetailPage));
                await wait.Navigation.PushAsync(new ResourceLearnItemDetailPage(learnItem, wait.Page));
            }
        }
    }
}
