/*
 * Shows the table of contents for one thematic version as a two-level tree and opens the resource
 * behind a selected row. ExecuteLoadDataAsync runs LoadThematicTocAsync once. That method fetches
 * all rows for CurrentThematicVersionId, puts the rows with ParentId 0 in ThematicTocList and
 * attaches the rest to their parents' Childs. SelectCommand toggles expansion and, after an access
 * check, opens type 0 and 1 rows as web pages through Shell or streams a type 2 row through the
 * IVideo service. CurrentThematicVersionId must be set before the first load, because the load is
 * not repeated while the list has rows.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Linq;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Views;
using ZenreVia.ViewModels.Base;
using XamControls2.ApiHelpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class StudentThematicDetailModel : BaseViewModel
    {
        public ObservableCollection<CourseThematicToc> ThematicTocList { get; } = new ObservableCollection<CourseThematicToc>();

        public StudentThematicDetailModel()
        {
        }

        private int _currentThematicVersionId;
        public int CurrentThematicVersionId
        {
            get { return _currentThematicVersionId; }
            set { SetProperty(ref _currentThematicVersionId, value); }
        }

        /// <summary>
        /// Does not call the base load and ignores isrefresh. It stops when IsInline is false or
        /// when the list already has rows, so a refresh never fetches the contents again.
        /// </summary>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            if (!IsInline)
            {
                return;
            }
            if (this.ThematicTocList.Count > 0)
            {
                return;
            }
            IsBusy = true;
            await LoadThematicTocAsync();
            IsBusy = false;
        }

        ICommand _selectCommand;
        /// <summary>
        /// A new command is built on each read. A row with children toggles IsExpand first, so a
        /// parent that also has a resource both toggles and opens it. When
        /// Utility.IsFreeResourceAsync returns false, an alert is shown and nothing opens, but the
        /// toggle stays.
        /// </summary>
        public ICommand SelectCommand => _selectCommand ?? new Command<CourseThematicToc>(async (toc) =>
        {
            if (toc != null)
            {
                if (toc.HasChild)
                {
                    toc.IsExpand = !toc.IsExpand;
                }
                if (!string.IsNullOrEmpty(toc.ResName))
                {
                    if (!await Utility.IsFreeResourceAsync())
                    {
                        await this.ContentPage.DisplayAlert("信息", "你所在的地区暂时没有开放该资源的访问！", "确定");
                        return;
                    }
                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                    Uri aUri;
                    var baseUri = Shell.Current.CurrentState;
                    // Types 0 and 1 build a URL relative to RedirectUrl with the row id, client IP
                    // and access token, then open it on the WebPage route with the URL and title
                    // encoded. Type 2 plays a video, and any other type opens nothing.
                    switch (toc.ResType)
                    {
                        case 0: //Doc
                            aUri = new Uri(new Uri(ShareData.AuthHelper.RedirectUrl), $"App/ThematicDocView/{toc.ThematicTocId}?clientIP={ShareData.ClientIp}&access_token={ShareData.Token.AccessToken}");
                            await Shell.Current.GoToAsync($"{baseUri.Location}/WebPage?url={HttpUtility.UrlEncode(aUri.AbsoluteUri)}&title={HttpUtility.UrlEncode(toc.Title)}");
                            break;
                        case 1: //Question
                            aUri = new Uri(new Uri(ShareData.AuthHelper.RedirectUrl), $"App/ThematicQuestionView/{toc.ThematicTocId}?clientIP={ShareData.ClientIp}&access_token={ShareData.Token.AccessToken}");
                            await Shell.Current.GoToAsync($"{baseUri.Location}/WebPage?url={HttpUtility.UrlEncode(aUri.AbsoluteUri)}&title={HttpUtility.UrlEncode(toc.Title)}");
                            break;
                        case 2: //Video
                            {
                                var query = new Dictionary<string, object>
                                {
                                    { "id", toc.ThematicTocId },
                                    { "cliendIp", ShareData.ClientIp },
                                    { "isapp","1" }
                                };

                                // The ResName in this response, not the one on the selected row,
                                // names the file to stream.
                                var serverResult = await WebApi.GetAsync<CourseThematicToc>(ShareData.AuthHelper.ResourceServer, "Thematic/VisitVideo", query);
                                if (serverResult.ResponseResult != null)
                                {
                                    var azureDownUrl = ShareData.AuthHelper.StoreServer + "/api/AzureDown?id=" + WebUtility.UrlEncode(serverResult.ResponseResult.ResName) + "&access_token=" + ShareData.Token.AccessToken;
                                    azureDownUrl = azureDownUrl.Replace("http://", "https://");
                                    DependencyService.Get<ZenreVia.Services.IVideo>().Open("ijkhttphook:" + azureDownUrl, toc.Title, XamControls2.PlayerType.Ijk.ToString(), false);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        });

        /// <summary>
        /// Builds the tree in two passes over one response. The first pass takes the rows with
        /// ParentId 0. The second pass takes, for each of those, the rows whose ParentId is its
        /// ThematicTocId. Rows nested deeper, or whose parent is absent, are not placed. A null
        /// result or an exception leaves the list as it was.
        /// </summary>
        private async Task LoadThematicTocAsync()
        {
            try
            {
                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var query = new Dictionary<string, object>
                {
                    { "thematicVersionId", CurrentThematicVersionId }
                };

                var serverResult = await WebApi.GetAsync<List<CourseThematicToc>>(ShareData.AuthHelper.ResourceServer, "Thematic/GetThematicTocs", query);
                if (serverResult.ResponseResult != null)
                {
                    foreach (var resource in serverResult.ResponseResult.Where(m => m.ParentId == 0).ToList())
                    {
                        // A row without ResName gets an empty glyph. Types 1 and 2 get their own
                        // glyphs, and type 2 also gets a 400-pixel-wide thumbnail URL from the
                        // encoded ResName; every other type shares a third glyph.
                        resource.HasResource = !string.IsNullOrEmpty(resource.ResName);
                        if (resource.HasResource)
                        {
                            if (resource.ResType == 1)
                            {
                                resource.ResIconGlyph = "\uF059";
                            }
                            else if (resource.ResType == 2)
                            {
                                resource.ResIconGlyph = "\uF03D";
                                resource.MediaImageUrl = Settings.StoreServer + "/api/AzureMedia/GetMediaImage?media=" + HttpUtility.UrlEncode(resource.ResName) + "&overwrite=0&width=400&fix=1&backcolor=&showplay=0&access_token=" + ShareData.Token.AccessToken;
                            }
                            else
                            {
                                resource.ResIconGlyph = "\uF15C";
                            }
                        }
                        else
                        {
                            resource.ResIconGlyph = "";
                        }

                        resource.FontSize = 18;
                        ThematicTocList.Add(resource);
                    }

                    // Only the first parent with children starts expanded. For parents A (no
                    // children), B (two) and C (one), A gets HasChild false, B is expanded and C
                    // stays collapsed.
                    var expanded = false;
                    foreach (var toc in ThematicTocList)
                    {
                        foreach (var row in serverResult.ResponseResult.Where(m => m.ParentId == toc.ThematicTocId).ToList())
                        {
                            row.HasResource = !string.IsNullOrEmpty(row.ResName);
                            if (row.HasResource)
                            {
                                if (row.ResType == 1)
                                {
                                    row.ResIconGlyph = "\uF059";
                                }
                                else if (row.ResType == 2)
                                {
                                    row.ResIconGlyph = "\uF03D";
                                    row.MediaImageUrl = Settings.StoreServer + "/api/AzureMedia/GetMediaImage?media=" + HttpUtility.UrlEncode(row.ResName) + "&overwrite=0&width=400&fix=1&backcolor=&showplay=0&access_token=" + ShareData.Token.AccessToken;
                                }
                                else
                                {
                                    row.ResIconGlyph = "\uF15C";
                                }
                            }
                            else
                            {
                                row.ResIconGlyph = "";

                            }

                            // Child rows follow the same glyph rules as top-level rows but use
                            // font size 15 instead of 18.
                            row.FontSize = 15;
                            toc.Childs.Add(row);
                        }
                        if (toc.Childs != null && toc.Childs.Count > 0)
                        {
                            toc.IsExpand = !expanded;
                            expanded = true;
                            toc.HasChild = true;
                        }
                        else
                        {
                            toc.HasChild = false;
                            toc.IsExpand = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
