/*
 * Shows the table of contents of one thematic course version and opens the resource behind an
 * entry. ExecuteLoadData fetches the entries once through LoadThematicTocAsync. That method builds
 * a two-level tree in ThematicTocList, setting font size, icon glyph and expand state on each
 * entry. SelectCommand toggles an entry's children and, for entries with a resource name, checks
 * Utility.IsFreeResourceAsync first. It then opens a document or question web page, or plays a
 * video through a platform-specific path.
 */
using System;

using Newtonsoft.Json;

using System.Linq;
using System.Net;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;

using ZenreVia.Helpers;
using ZenreVia.Models;
using Xamarin.Forms;
using ZenreVia.PhotoView;
using ZenreVia.Services;

namespace ZenreVia.ViewModels
{
    public class StudentThematicDetailModel : BaseViewModel
    {
        private readonly DataModel dataModel;

        /// <summary>
        /// Filled once; while it is non-empty, ExecuteLoadData does not load again.
        /// </summary>
        private readonly ObservableCollection<CourseThematicToc> _thematicTocList = new ObservableCollection<CourseThematicToc>();
        private readonly CourseThematicDetail currentCourseThematicDetail;

        private ICommand _selectCommand;

        /// <summary>
        /// A null detail or a ThematicVersionId of zero or less leaves Title unset, but the object
        /// is still built. Later loading reads CurrentThematicVersionId, a different property.
        /// </summary>
        public StudentThematicDetailModel(CourseThematicDetail detail)
        {
            dataModel = App.DataModel;

            currentCourseThematicDetail = detail;
            if (currentCourseThematicDetail == null || currentCourseThematicDetail.ThematicVersionId <= 0) return;

            Title = currentCourseThematicDetail.ThematicName;
        }

        public ObservableCollection<CourseThematicToc> ThematicTocList
        {
            get { return _thematicTocList; }
        }

        /// <summary>
        /// When offline, nothing happens: IsBusy and HasChanged are not touched. isrefresh is not
        /// used, and once entries exist later calls return at once. LoadThematicTocAsync catches
        /// its own exceptions, so IsBusy is always reset after it.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            bool checkNet = IsInline;
            if (!checkNet)
            {
                return;
            }

            if (ThematicTocList.Count > 0) return;

            IsBusy = true;

            await LoadThematicTocAsync();

            IsBusy = false;

            dataModel.HasChanged = false;
        }

        public ICommand SelectCommand
        {
            get
            {
                return _selectCommand ??
                new Command<CourseThematicToc>(
                    async (CourseThematicToc toc) =>
                    {
                        if (toc != null)
                        {
                            // Expansion toggles on every tap of a parent entry, even when that
                            // entry also has a resource to open.
                            if (toc.HasChild)
                            {
                                toc.IsExpand = !toc.IsExpand;
                            }

                            // Entries without a resource name only toggle. Those with one stop at
                            // an alert when IsFreeResourceAsync returns false.
                            if (!string.IsNullOrEmpty(toc.ResName))
                            {
                                var isfree = await Utility.IsFreeResourceAsync();
                                if (isfree == false)
                                {
                                    await ContentPage.DisplayAlert("信息", "你所在的地区暂时没有开放该资源的访问！", "确定");
                                    return;
                                }

                                XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                                // ResType 0 and 1 open server-rendered pages built the same way
                                // from RedirectUrl, the entry id, ClientId and the token. ResType
                                // 2 fetches video details first, and any other value opens
                                // nothing.
                                switch (toc.ResType)
                                {
                                    case 0:
                                        var uri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), string.Format("App/ThematicDocView/{0}?clientIP={1}&access_token={2}", toc.ThematicTocId, App.DataModel.ClientId, App.DataModel.Token.AccessToken));
                                        await ContentPage.Navigation.PushAsync(new Pages.WebPage(uri, toc.Title));
                                        break;

                                    case 1:
                                        uri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), string.Format("App/ThematicQuestionView/{0}?clientIP={1}&access_token={2}", toc.ThematicTocId, App.DataModel.ClientId, App.DataModel.Token.AccessToken));
                                        await ContentPage.Navigation.PushAsync(new Pages.WebPage(uri, toc.Title));
                                        break;

                                    case 2:
                                        var p = new Dictionary<string, object>();
                                        p.Add("id", toc.ThematicTocId);
                                        p.Add("cliendIp", App.DataModel.ClientId);
                                        p.Add("isapp", "1");

                                        // The download address is built from the ResName in this
                                        // response, not from the tapped entry, and points to
                                        // StoreServer. The name is URL-encoded so it can sit in
                                        // the query string, and a null result opens nothing.
                                        var response = await XamControls.Helpers.WebApi.GetAsync<CourseThematicToc>(
                                            App.DataModel.AuthHelper.ResourceServer, "Thematic/VisitVideo", p);
                                        if (response.ResponseResult != null)
                                        {
                                            var url = string.Format("{0}/api/AzureDown?id={1}&access_token={2}", App.DataModel.AuthHelper.StoreServer, WebUtility.UrlEncode(response.ResponseResult.ResName), App.DataModel.Token.AccessToken);
                                            url = url.Replace("http://", "https://");
                                            // Android hands the address to the IVideo service. iOS
                                            // wraps it in a one-item Photo list, with a thumbnail
                                            // from the same ResName, and shows it through
                                            // Utility.ShowVideo. Other platforms do nothing.
                                            if (Device.RuntimePlatform == "Android")
                                            {
                                                DependencyService.Get<IVideo>().Open(url);
                                            }
                                            else if (Device.RuntimePlatform == "iOS")
                                            {
                                                var  subItem = new Photo
                                                {
                                                    URL = Utility.GetVideoThumbnailUrl(response.ResponseResult.ResName, true),
                                                    VideoUrl = url,
                                                    Title = string.Empty,
                                                    PhotoType = PhotoType.Video
                                                };

                                                var itemPhotos = new List<Photo>() { subItem };

                                                Utility.ShowVideo(itemPhotos, ContentPage);
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    });
            }
        }

        /// <summary>
        /// Any exception, including one from a null detail, is caught and leaves the list with
        /// whatever was added before it.
        /// </summary>
        private async Task LoadThematicTocAsync()
        {
            try
            {
                XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                var p = new Dictionary<string, object>();
                p.Add("thematicVersionId", currentCourseThematicDetail.CurrentThematicVersionId);

                var response = await XamControls.Helpers.WebApi.GetAsync<List<CourseThematicToc>>(
                    App.DataModel.AuthHelper.ResourceServer, "Thematic/GetThematicTocs", p);

                if (response.ResponseResult != null)
                {
                    // Only entries with ParentId 0 become top-level rows, and each is added to the
                    // list before its children are attached.
                    foreach (var toc in response.ResponseResult.Where(m => m.ParentId == 0).ToList())
                    {
                        toc.HasResource = !(string.IsNullOrEmpty(toc.ResName));

                        // When a resource exists, the glyph depends on ResType 1 or 2, with one
                        // shared glyph for any other type. Entries without a resource get a
                        // separate glyph, and children use the same mapping.
                        if (toc.HasResource)
                        {
                            if (toc.ResType == 1)
                            {
                                toc.ResIconGlyph = "\uF059";
                            }
                            else if (toc.ResType == 2)
                            {
                                toc.ResIconGlyph = "\uF03D";
                            }
                            else
                            {
                                toc.ResIconGlyph = "\uF15C";
                            }
                        }
                        else
                        {
                            toc.ResIconGlyph = "\uF01D";
                        }

                        // Top-level rows get size 18 and children get 15.
                        toc.FontSize = 18;

                        ThematicTocList.Add(toc);
                    }

                    // Tracks whether a parent has already been expanded, so only the first
                    // top-level entry with children starts open. Example: rows A (no children), B
                    // (two) and C (one) give A collapsed with HasChild false, B expanded and C
                    // collapsed.
                    var isfirst = false;
                    foreach (var toc in ThematicTocList)
                    {
                        // The whole response is scanned again for each top-level entry. Entries
                        // whose parent is itself a child are never attached, so the tree has at
                        // most two levels.
                        foreach (var subtoc in response.ResponseResult.Where(m => m.ParentId == toc.ThematicTocId).ToList())
                        {
                            subtoc.HasResource = !(string.IsNullOrEmpty(subtoc.ResName));

                            if (subtoc.HasResource)
                            {
                                if (subtoc.ResType == 1)
                                {
                                    subtoc.ResIconGlyph = "\uF059";
                                }
                                else if (subtoc.ResType == 2)
                                {
                                    subtoc.ResIconGlyph = "\uF03D";
                                }
                                else
                                {
                                    subtoc.ResIconGlyph = "\uF15C";
                                }
                            }
                            else
                            {
                                subtoc.ResIconGlyph = "\uF01D";
                            }

                            subtoc.FontSize = 15;

                            toc.Childs.Add(subtoc);
                        }

                        if (toc.Childs != null && toc.Childs.Count > 0)
                        {
                            toc.IsExpand = (!isfirst);
                            isfirst = true;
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
