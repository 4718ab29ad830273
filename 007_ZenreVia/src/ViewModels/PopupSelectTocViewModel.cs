/*
 * Drives a drill-down picker that walks from a root entry through school paragraphs and courses to
 * nested table-of-contents nodes. The breadcrumb trail is kept in TocPathItems and the choices for
 * the current level in TocItems. Each TocPath carries its level in Lb: 0 is the root, 1 a
 * paragraph, 2 a course and 3 a node. ExecuteLoadDataAsync rebuilds the trail through
 * InitTocPathItems, which restores a saved TocId from the server's path table. SelPathCommand then
 * passes each tap, on a breadcrumb or on a list item, to ChangeTocAsync. When a node counts as
 * final, ChangeTocAsync stores the choice in Settings, broadcasts it as a SelectedToc message and
 * closes the popup.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

using ZenreVia.Models;
using ZenreVia.Helpers;
using XamControls2.ApiHelpers;
using Rg.Plugins.Popup.Services;


namespace ZenreVia.ViewModels
{
    public class PopupSelectTocViewModel : BaseViewModel
    {
        /// <summary>
        /// lb selects the setting that gives the starting TocId: 0 and 2 read CurrentResourceTocId,
        /// 1 reads CurrentLearnTocId, and the tocId argument is kept only for any other lb. The
        /// same lb later picks the course endpoint and the setting that a final choice is written
        /// back to.
        /// </summary>
        public PopupSelectTocViewModel(int tocId = -1, int tocDepth = 0, int lb = 0)
        {
            TocId = tocId;
            _tocDepth = tocDepth;
            _lb = lb;
            if (lb == 0)
            {
                TocId = ZenreVia.Helpers.Settings.CurrentResourceTocId;
            }
            else if (lb == 1)
            {
                TocId = ZenreVia.Helpers.Settings.CurrentLearnTocId;
            }
            else if (lb == 2)
            {
                TocId = ZenreVia.Helpers.Settings.CurrentResourceTocId;
            }
        }


        /// <summary>
        /// _tocDepth is the stop rule. With 0, the walk ends at a node whose kid flag is false;
        /// with a positive value, it ends when the chosen node would be that many node levels deep.
        /// Example: _tocDepth 2 with one node already on the trail gives depth 1, and 1 + 1 == 2,
        /// so the tap selects.
        /// </summary>
        private int _tocDepth;
        private int _lb;

        private int _courseId;
        public int CourseId
        {
            get { return _courseId; }
            set { SetProperty(ref _courseId, value); }
        }

        private string _tocTitle;
        public string TocTitle
        {
            get { return _tocTitle; }
            set { SetProperty(ref _tocTitle, value); }
        }

        private int _tocId;
        public int TocId
        {
            get { return _tocId; }
            set { SetProperty(ref _tocId, value); }
        }

        /// <summary>
        /// Breadcrumb trail, ordered from the root entry down; SetTocPathEnd keeps IsEnd true on
        /// its last entry only.
        /// </summary>
        private ObservableCollection<TocPath> _tocPathItems = new ObservableCollection<TocPath>();
        public ObservableCollection<TocPath> TocPathItems
        {
            get { return _tocPathItems; }
            set { SetProperty(ref _tocPathItems, value); }
        }

        /// <summary>
        /// Choices for the level below the trail's last entry; every step replaces the whole list
        /// through ReplaceRange.
        /// </summary>
        private ObservableRangeCollection<TocPath> _tocItems = new ObservableRangeCollection<TocPath>();
        public ObservableRangeCollection<TocPath> TocItems
        {
            get { return _tocItems; }
            set { SetProperty(ref _tocItems, value); }
        }

        /// <summary>
        /// A new Command is built on each get; closing only pops the top popup and sends no
        /// selection.
        /// </summary>
        public ICommand CloseCommand => new Command(async () =>
        {
            await PopupNavigation.Instance.PopAsync();
        });

        /// <summary>
        /// Taps on any entry arrive here; a parameter that is not a TocPath is ignored, and IsBusy
        /// is raised around the whole step.
        /// </summary>
        public ICommand SelPathCommand => new Command<object>(async (o) =>
        {
            TocPath tk = (o as TocPath);
            if (null != tk)
            {
                IsBusy = true;
                await ChangeTocAsync(tk);
                IsBusy = false;
            }
        });


        /// <summary>
        /// 根据目录项生成目录路径
        /// </summary>
        /// <param name="tocPath">已经选择的有目录路径项</param>
        public async Task ChangeTocAsync(TocPath tocPath)
        {
            // Each step re-initialises WebApi with the current token and then dispatches on the
            // tapped entry's Lb. Each branch first trims the trail back to the tapped level, then
            // calls SetTocPathEnd and reloads TocItems with the level below.
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

            if (null != tocPath)
            {
                List<TocPath> tocItems;
                if (tocPath.Lb == 3)
                {
                    // For a node tap, ft turns true once the matching node is found in the trail,
                    // so every entry after it is collected. Tapping a breadcrumb therefore cuts
                    // the trail back to that node, while a list item is not found and leaves ft
                    // false.
                    List<TocPath> remove_items = new List<TocPath>();
                    bool ft = false;
                    foreach (TocPath tk in TocPathItems)
                    {
                        if (true == ft)
                        {
                            remove_items.Add(tk);
                        }
                        if ((3 == tk.Lb) && (tk.tocId == tocPath.tocId))
                        {
                            ft = true;
                        }
                    }
                    if (remove_items.Count > 0)
                    {
                        foreach (TocPath tk in remove_items)
                        {
                            TocPathItems.Remove(tk);
                        }
                    }

                    if (false == ft)
                    {
                        // For a new node, the title joins every entry from level 1 up with "->",
                        // and depth counts the nodes already on the trail. Example: a trail of
                        // root, paragraph A, course B and node C, plus a tapped leaf D with
                        // _tocDepth 0, gives depth 1 and TocTitle "A->B->C->D".
                        int depth = 0;
                        string title = "";
                        foreach (TocPath tk in TocPathItems)
                        {
                            if (tk.Lb >= 1)
                            {
                                title += tk.title + "->";
                            }
                            if (3 == tk.Lb)
                            {
                                depth++;
                            }
                        }
                        if ((0 != _tocDepth && depth + 1 == _tocDepth) ||
                            (0 == _tocDepth && !tocPath.kid))
                        {
                            TocId = tocPath.tocId;
                            TocTitle = title + tocPath.title;
                            CourseId = tocPath.courseId;
                            // A negative TocId is reported but not saved to Settings; an lb
                            // outside 0 to 2 also saves nothing.
                            if (TocId >= 0)
                            {
                                if (0 == _lb)
                                {
                                    ZenreVia.Helpers.Settings.CurrentResourceTocId = TocId;
                                }
                                else if (1 == _lb)
                                {
                                    ZenreVia.Helpers.Settings.CurrentLearnTocId = TocId;
                                }
                                else if (2 == _lb)
                                {
                                    ZenreVia.Helpers.Settings.CurrentResourceTocId = TocId;
                                }
                            }

                            // CourseId is filled with the selected chapter's courseId.
                            TocInfo ti = new TocInfo()
                            {
                                CourseId = tocPath.courseId,
                                TocId = TocId,
                                TocTitle = TocTitle
                            };
                            // Subscribers to SelectedToc from the current App receive the TocInfo;
                            // the popup then closes, and no children are loaded.
                            MessagingCenter.Send((App)Application.Current, "SelectedToc", ti);

                            await PopupNavigation.Instance.PopAsync();
                            return;
                        }
                        else
                        {
                            // The node is not final, so it joins the trail and its children are
                            // listed below it.
                            TocPathItems.Add(tocPath);
                        }
                    }

                    SetTocPathEnd();

                    tocItems = new List<TocPath>();

                    // Child nodes are fetched by parentId alone, with courseId 0; a null result
                    // leaves TocItems empty.
                    Dictionary<string, object> d = new Dictionary<string, object>();
                    d.Add("courseId", 0);
                    d.Add("parentId", tocPath.tocId);
                    var response = await WebApi.GetAsync<List<Course_Toc>>(ShareData.AuthHelper.ResourceServer, "Course/Tocs", d);
                    if (null != response.ResponseResult)
                    {
                        foreach (Course_Toc ts in response.ResponseResult)
                        {
                            tocItems.Add(new TocPath()
                            {
                                Lb = 3,
                                id = 0,
                                title = ts.TocTitle,
                                tocId = (int)ts.TocId,
                                courseId = (int)ts.CourseId,
                                kid = ts.Kid,
                                tocpath = ts.TocPath
                            });
                        }
                    }

                    TocItems.ReplaceRange(tocItems);

                }
                else if (tocPath.Lb == 2)
                {
                    // A course tap keeps the root and paragraph entries and replaces any course or
                    // node entries with this course. It then lists the course's top-level nodes
                    // (parentId 0), sending the tapped entry's id as courseId.
                    List<TocPath> remove_items = new List<TocPath>();
                    foreach (TocPath tk in TocPathItems)
                    {
                        if (tk.Lb > 1)
                        {
                            remove_items.Add(tk);
                        }
                    }
                    if (remove_items.Count > 0)
                    {
                        foreach (TocPath tk in remove_items)
                        {
                            TocPathItems.Remove(tk);
                        }
                    }

                    TocPathItems.Add(tocPath);
                    SetTocPathEnd();

                    tocItems = new List<TocPath>();

                    Dictionary<string, object> d = new Dictionary<string, object>();
                    d.Add("courseId", tocPath.id);
                    d.Add("parentId", 0);
                    var response = await WebApi.GetAsync<List<Course_Toc>>(ShareData.AuthHelper.ResourceServer, "Course/Tocs", d);
                    if (null != response.ResponseResult)
                    {
                        foreach (Course_Toc ts in response.ResponseResult)
                        {
                            tocItems.Add(new TocPath()
                            {
                                Lb = 3,
                                id = 0,
                                title = ts.TocTitle,
                                tocId = (int)ts.TocId,
                                courseId = (int)ts.CourseId,
                                kid = ts.Kid,
                                tocpath = ts.TocPath
                            });
                        }
                    }

                    TocItems.ReplaceRange(tocItems);

                }
                else if (tocPath.Lb == 1)
                {
                    // A paragraph tap keeps only entries at level 0, so the root stays and any
                    // earlier paragraph, course or nodes are dropped.
                    List<TocPath> remove_items = new List<TocPath>();
                    foreach (TocPath tk in TocPathItems)
                    {
                        if (tk.Lb > 0)
                        {
                            remove_items.Add(tk);
                        }
                    }
                    if (remove_items.Count > 0)
                    {
                        foreach (TocPath tk in remove_items)
                        {
                            TocPathItems.Remove(tk);
                        }
                    }

                    TocPathItems.Add(tocPath);
                    SetTocPathEnd();

                    tocItems = new List<TocPath>();

                    List<View_Course> courses = new List<View_Course>();

                    // The course list depends on _lb. 1 uses the LearnCaseCourses endpoint, and 2
                    // adds a negated user id to the Courses query (UserId 15 is sent as -15). Any
                    // lb outside 0 to 2 queries nothing and lists no courses.
                    if (0 == _lb)
                    {
                        Dictionary<string, object> d = new Dictionary<string, object>();
                        d.Add("schoolParagraphId", tocPath.id);
                        courses = (await WebApi.GetAsync<List<View_Course>>(ShareData.AuthHelper.ResourceServer, "Course/Courses", d)).ResponseResult;
                    }
                    else if (1 == _lb)
                    {
                        Dictionary<string, object> d = new Dictionary<string, object>();
                        d.Add("schoolParagraphId", tocPath.id);
                        courses = (await WebApi.GetAsync<List<View_Course>>(ShareData.AuthHelper.ResourceServer, "Course/LearnCaseCourses", d)).ResponseResult;
                    }
                    else if (2 == _lb)
                    {
                        Dictionary<string, object> d = new Dictionary<string, object>();
                        d.Add("userId", -1 * Settings.UserId);
                        d.Add("schoolParagraphId", tocPath.id);
                        courses = (await WebApi.GetAsync<List<View_Course>>(ShareData.AuthHelper.ResourceServer, "Course/Courses", d)).ResponseResult;
                    }

                    if (null != courses)
                    {
                        foreach (View_Course cs in courses)
                        {
                            // Course entries keep the CourseId in id, which the Lb 2 branch later
                            // sends as courseId.
                            tocItems.Add(new TocPath() { Lb = 2, id = cs.CourseId, title = cs.CourseName });
                        }
                    }

                    TocItems.ReplaceRange(tocItems);

                }
                else if (tocPath.Lb == 0)
                {
                    // A root tap trims the trail to its root entry and lists the cached school
                    // paragraphs without a server request.
                    List<TocPath> remove_items = new List<TocPath>();
                    foreach (TocPath tk in TocPathItems)
                    {
                        if (tk.Lb > 0)
                        {
                            remove_items.Add(tk);
                        }
                    }
                    if (remove_items.Count > 0)
                    {
                        foreach (TocPath tk in remove_items)
                        {
                            TocPathItems.Remove(tk);
                        }
                    }

                    SetTocPathEnd();

                    tocItems = new List<TocPath>();
                    foreach (SchoolParagraph sp in CommonViewModel.SchoolParagraphItems)
                    {
                        tocItems.Add(new TocPath() { Lb = 1, id = sp.SchoolParagraphId, title = sp.SchoolParagraphName });
                    }

                    TocItems.ReplaceRange(tocItems);
                }

            }
            else
            {
                // A null entry appends a root entry and lists the cached paragraphs.
                // InitTocPathItems relies on this with an empty trail when there is no saved TocId
                // or the server returns no path.
                TocPathItems.Add(new TocPath() { Lb = 0, id = 0, title = "学段" });
                SetTocPathEnd();
                List<TocPath> tocItems = new List<TocPath>();
                foreach (SchoolParagraph sp in CommonViewModel.SchoolParagraphItems)
                {
                    tocItems.Add(new TocPath() { Lb = 1, id = sp.SchoolParagraphId, title = sp.SchoolParagraphName });
                }

                TocItems.ReplaceRange(tocItems);
            }
        }

        /// <summary>
        /// Rebuilds the trail for a saved TocId from the server's path table. The first entry's
        /// courseId adds root, paragraph and course from the cache. Entries 1 to Count - 3 become
        /// node breadcrumbs, entry Count - 2 is replayed through ChangeTocAsync, and the last entry
        /// is not read. Example: with 4 entries, entry 1 is added, entry 2 is replayed as a node
        /// and entry 3 is skipped.
        /// </summary>
        private async Task InitTocPathItems(int tocId = -1)
        {
            if (tocId <= 0)
            {
                await ChangeTocAsync(null);
                return;
            }

            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

            Dictionary<string, object> d = new Dictionary<string, object>();
            d.Add("tocId", tocId);
            var result = await WebApi.GetAsync<List<TocPath>>(ShareData.AuthHelper.ResourceServer, "Course/TocPathTable", d);
            if (null != result.ResponseResult)
            {
                if (result.ResponseResult.Count >= 2)
                {
                    await InitKcTocPathItems(result.ResponseResult[0].courseId);
                    for (int i = 1; i < result.ResponseResult.Count - 2; i++)
                    {
                        TocPath cs = result.ResponseResult[i];
                        TocPathItems.Add(new TocPath()
                        {
                            Lb = 3,
                            id = 0,
                            title = cs.title,
                            tocId = cs.tocId,
                            courseId = cs.courseId,
                            kid = cs.kid,
                            tocpath = cs.tocpath
                        });
                    }
                    TocPath tk = result.ResponseResult[result.ResponseResult.Count - 2];
                    // With exactly 2 entries, tk is entry 0 and is replayed as a course tap. That
                    // replaces the cached course entry, using tk.title, and lists the top-level
                    // nodes.
                    if (2 == result.ResponseResult.Count)
                    {
                        await ChangeTocAsync(new TocPath() { Lb = 2, id = tk.courseId, title = tk.title });
                    }
                    else
                    {
                        // Replayed as a node tap, so if it meets the stop rule it is selected at
                        // once and the popup closes, just as after a user tap.
                        await ChangeTocAsync(new TocPath()
                        {
                            Lb = 3,
                            id = 0,
                            title = tk.title,
                            tocId = tk.tocId,
                            courseId = tk.courseId,
                            kid = tk.kid,
                            tocpath = tk.tocpath
                        });
                    }
                }
                else if (1 == result.ResponseResult.Count)
                {
                    // With one entry, that entry is replayed as a course tap by its courseId.
                    await InitKcTocPathItems(result.ResponseResult[0].courseId);
                    TocPath tk = result.ResponseResult[0];
                    await ChangeTocAsync(new TocPath() { Lb = 2, id = tk.courseId, title = tk.title });
                }
                else
                {
                    await ChangeTocAsync(null);
                }

            }
            else
            {
                await ChangeTocAsync(null);
            }

            // Applied again after whichever branch ran; the trail is not empty here, because every
            // branch adds at least the root entry.
            SetTocPathEnd();
        }

        /// <summary>
        /// Adds the root, paragraph and course entries for a course from the cached CourseItems. If
        /// the course is not cached, only the root is added, and a later course tap still appends
        /// the course.
        /// </summary>
        private async Task InitKcTocPathItems(int courseId)
        {
            await Task.Delay(10);
            TocPathItems.Add(new TocPath() { Lb = 0, id = 0, title = "学段" });

            List<KcCourse> kc_courses = CommonViewModel.CourseItems.Where(m => m.CourseId == courseId).ToList();
            if (kc_courses.Count > 0)
            {
                TocPathItems.Add(new TocPath()
                {
                    Lb = 1,
                    id = kc_courses[0].SchoolParagraphId,
                    title = kc_courses[0].SchoolParagraphName
                }); ;

                // The course title is the subject name, with the publisher in parentheses when one
                // is set: subject S with publisher P gives "S(P)".
                string strTitle = "";
                if (string.IsNullOrEmpty(kc_courses[0].PublisherName))
                {
                    strTitle = kc_courses[0].SubjectName;
                }
                else
                {
                    strTitle = kc_courses[0].SubjectName + "(" + kc_courses[0].PublisherName + ")";
                }

                TocPathItems.Add(new TocPath()
                {
                    Lb = 2,
                    id = kc_courses[0].CourseId,
                    title = strTitle
                });
            }
        }

        /// <summary>
        /// Marks only the last trail entry as IsEnd. It indexes cnt - 1, so the trail must hold at
        /// least one entry when this runs.
        /// </summary>
        private void SetTocPathEnd()
        {
            int cnt = TocPathItems.Count;
            if (cnt > 0)
            {
                for (int i = 0; i < cnt - 1; i++)
                {
                    TocPathItems[i].IsEnd = false;
                }
            }
            TocPathItems[cnt - 1].IsEnd = true;
        }

        #region 实现

        public override async System.Threading.Tasks.Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            // Loading is skipped while in error, logged out, busy or not IsInline. A non-refresh
            // call is also skipped once a trail exists, so a repeat load keeps the current trail.
            if (IsError || !IsLogin || IsBusy || !IsInline)
            {
                return;
            }
            if (!isrefresh && TocPathItems.Count > 0)
            {
                return;
            }

            IsBusy = true;
            // The rebuild is posted to the main thread and not awaited, so IsBusy returns to false
            // as soon as the work is queued, while ChangeTocAsync may still be running.
            Device.BeginInvokeOnMainThread(async () =>
            {
                TocPathItems.Clear();
                await InitTocPathItems(TocId);
            });
            IsBusy = false;
        }
        #endregion
    }
}
