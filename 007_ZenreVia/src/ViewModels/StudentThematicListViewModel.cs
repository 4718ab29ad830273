/*
 * Pages through the thematics of one subject and lets the user open them or comment on them.
 * ExecuteLoadDataAsync and LoadMoreDataCommand both call LoadThematicsAsync. It requests the next
 * page of Thematic/SearchAll, appends it to ThematicItems and then, on the main thread and without
 * awaiting, asks Comment/GetComments for that page's counts. PageNumber and IsLoadFinish hold the
 * paging state. A refresh resets them, and a failed request sets PageNumber back to the page it
 * tried.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.ViewModels.Base;
using XamControls2.ApiHelpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class StudentThematicListViewModel : BaseViewModel
    {
        public ObservableRangeCollection<CourseThematicDetail> ThematicItems { get; } = new ObservableRangeCollection<CourseThematicDetail>();

        public StudentThematicListViewModel()
        {
        }

        private int _subjectId;
        public int SubjectId
        {
            get { return _subjectId; }
            set { SetProperty(ref _subjectId, value); }
        }

        public ICommand LoadMoreDataCommand
        {
            get
            {
                // Each read builds a new command that appends the next page with IsBusy set;
                // CanExecuteMoreDataCommand decides when the command can run.
                return new Command(async () =>
                {
                    IsBusy = true;
                    await LoadThematicsAsync(false);
                    IsBusy = false;
                }, CanExecuteMoreDataCommand);
            }
        }

        public ICommand CommentCommand => new Command<CourseThematicDetail>(async (o) =>
        {
            if (o != null)
            {
                var baseUri = Shell.Current.CurrentState;
                // categoryId=2 matches the category used for comment counts in LoadThematicsAsync,
                // and the content id is ThematicVersionId.
                await Shell.Current.GoToAsync(
                    $"{baseUri.Location}/ContentCommentPage?categoryId=2&contentId={o.ThematicVersionId}&commentId=0&note={HttpUtility.UrlEncode(o.ThematicName)}");
            }
        });

        public ICommand ViewCommand
        {
            get
            {
                return new Command<CourseThematicDetail>(async (o) =>
                {
                    if (o == null)
                    {
                        return;
                    }
                    CurrentSelectedItem = o;
                    var baseUri = Shell.Current.CurrentState;
                    // Passes CurrentThematicVersionId, not ThematicVersionId, along with the
                    // encoded name as the page title.
                    await Shell.Current.GoToAsync(
                        $"{baseUri.Location}/StudentThematicDetailPage?currentThematicVersionId={o.CurrentThematicVersionId}&title={HttpUtility.UrlEncode(o.ThematicName)}");
                });
            }
        }

        /// <summary>
        /// Runs the base load first, then stops on error, when not logged in, while busy or when
        /// IsInline is false. A non-refreshing call is skipped once items exist.
        /// </summary>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);
            if (IsError || !IsLogin || IsBusy || !IsInline)
            {
                return;
            }
            if (!isrefresh && ThematicItems.Count > 0)
            {
                return;
            }
            if (!isrefresh)
            {
                IsBusy = true;
            }

            await LoadThematicsAsync(isrefresh);

            IsBusy = false;
        }
        /// <summary>
        /// startPage records the page about to be requested. If the response has no result, or an
        /// exception is thrown after startPage is set, PageNumber goes back to it. For example, a
        /// request for page 3 leaves PageNumber at 4 on success and at 3 on failure. An exception
        /// thrown before startPage is set restores nothing.
        /// </summary>
        private async Task LoadThematicsAsync(bool isrefresh)
        {
            if (!IsInline)
            {
                return;
            }

            int? startPage = null;
            try
            {

                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    this.PageNumber = 1;
                    ThematicItems.Clear();
                }
                if (IsLoadFinish)
                {
                    return;
                }

                startPage = this.PageNumber;
                LoadStatus = CollectionLoadStatus.StartLoading;

                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var query = new Dictionary<string, object>();

                // Admins send isAudit -1 with no further filters; everyone else sends isAudit,
                // auditResult and isOnline all set to 1.
                if (Utility.IsInRole("Admin"))
                {
                    query.Add("id", SubjectId);
                    query.Add("isAudit", -1);
                    query.Add("pagesize", PageSize);
                    // The page number moves on as soon as the query is built; it is put back if
                    // the request then fails.
                    query.Add("page", this.PageNumber++);
                }
                else
                {
                    query.Add("id", SubjectId);
                    query.Add("isAudit", 1);
                    query.Add("auditResult", 1);
                    query.Add("isOnline", 1);
                    query.Add("pagesize", PageSize);
                    query.Add("page", this.PageNumber++);
                }

                var serverResult = await WebApi.GetAsync<List<CourseThematicDetail>>(ShareData.AuthHelper.ResourceServer, "Thematic/SearchAll", query);
                var idsAll = "";
                if (serverResult.ResponseResult != null)
                {
                    // A page shorter than PageSize ends paging, e.g. 7 rows with a PageSize of 10.
                    this.IsLoadFinish = serverResult.ResponseResult.Count < PageSize;
                    var items = new List<CourseThematicDetail>();
                    foreach (var thematic in serverResult.ResponseResult)
                    {
                        idsAll = idsAll + thematic.ThematicVersionId.ToString() + ",";
                        items.Add(thematic);
                    }
                    ThematicItems.AddRange(items, NotifyCollectionChangedAction.Add);

                    // The comment request is queued on the main thread and not awaited, so
                    // LoadStatus can reach AlreadyLoaded before the counts arrive. Counts are
                    // matched only against this page's items. The callback drops the trailing
                    // comma, e.g. "5,9," becomes "5,9", and reuses the captured query variable.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (!string.IsNullOrEmpty(idsAll))
                        {
                            idsAll = idsAll.Substring(0, idsAll.Length - 1);
                            query = new Dictionary<string, object>();
                            query.Add("categoryId", 2);
                            query.Add("ids", idsAll);
                            var commentResult = await WebApi.PostAsync<List<CommentCount>>(ShareData.AuthHelper.ResourceServer, "Comment/GetComments", query);
                            if (commentResult.ResponseResult != null)
                            {
                                foreach (var comment in commentResult.ResponseResult)
                                {
                                    var item = items.FirstOrDefault((m) => m.ThematicVersionId == comment.ContentId);
                                    if (item != null)
                                    {
                                        item.CommentsCount = comment.CommentsCount;
                                    }
                                }
                            }
                        }
                    });
                }
                else
                {
                    this.PageNumber = startPage.Value;
                }
                await Task.Delay(100);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                if (startPage.HasValue)
                {
                    this.PageNumber = startPage.Value;
                    LoadStatus = CollectionLoadStatus.AlreadyLoaded;
                }
            }
        }
    }
}
