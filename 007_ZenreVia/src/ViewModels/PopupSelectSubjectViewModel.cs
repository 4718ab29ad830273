/*
 * Runs a two-step popup picker: a school paragraph, then a subject within it, both taken from
 * lists on CommonViewModel. TocPathItems is the breadcrumb (Lb 0 root, Lb 1 paragraph), and
 * TocItems holds the choices under its end. ExecuteLoadDataAsync queues ChangeTocAsync(null) to
 * set up the root. Every later tap goes through SelPathCommand to ChangeTocAsync, which either
 * moves along the breadcrumb or, for an Lb 2 subject, sends a SelectedResult under
 * "SelectedSubject" and closes the popup.
 */
namespace ZenreVia.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;
    using Helpers;
    using Models;
    using Rg.Plugins.Popup.Services;
    using XamControls2.ApiHelpers;
    using Xamarin.Forms;
    using System.Threading.Tasks;
    using System.Collections.ObjectModel;

    public class PopupSelectSubjectViewModel : BaseViewModel
    {

        /// <summary>
        /// Breadcrumb entries in order from the root. IsEnd marks only the last one after each
        /// move.
        /// </summary>
        ObservableCollection<TocPath> _tocPathItems = new ObservableCollection<TocPath>();
        /// <summary>
        /// Choices under the breadcrumb's last entry. The whole list is swapped with ReplaceRange.
        /// </summary>
        ObservableRangeCollection<TocPath> _tocItems = new ObservableRangeCollection<TocPath>();

        public PopupSelectSubjectViewModel()
        {
        }

        public ObservableCollection<TocPath> TocPathItems
        {
            get { return _tocPathItems; }
            set { SetProperty(ref _tocPathItems, value); }
        }

        public ObservableRangeCollection<TocPath> TocItems
        {
            get { return _tocItems; }
            set { SetProperty(ref _tocItems, value); }
        }

        public ICommand CloseCommand => new Command(async () =>
        {
            // Listeners for "SelectedSubject" must handle a null payload, which means the popup
            // was closed without a pick.
            MessagingCenter.Send((App)Application.Current, "SelectedSubject", (SelectedResult)null);
            await PopupNavigation.Instance.PopAsync();
        });

        // 选择树中的某个节点
        public ICommand SelPathCommand => new Command<object>(async o =>
        {
            // Parameters that are not a TocPath are ignored. IsBusy stays true while the change is
            // awaited.
            if (o is TocPath)
            {
                IsBusy = true;
                await ChangeTocAsync((TocPath)o);
                IsBusy = false;
            }
        });

        // 重新载入目录
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);
            // The method stops after the base load on error, when not logged in, when a load is
            // already running or when IsInline is false. It also stops when the breadcrumb is
            // already filled and this is not a refresh.
            if (IsError || !IsLogin || IsBusy || !IsInline) return;

            if (!isrefresh && TocPathItems.Count > 0) return;

            IsBusy = true; // 必须要加，否则Device.Begin...方法先执行，然后再把引阻置为true，出现闪屏刷新的情况。

            // A null argument selects the first-setup branch. The call is posted to the main
            // thread and not awaited, so IsBusy is cleared before it runs.
            Device.BeginInvokeOnMainThread(async () => await ChangeTocAsync(null));

            IsBusy = false;
        }

        // 改变目录
        public async Task ChangeTocAsync(TocPath tocPath)
        {
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
            if (tocPath!=null)
            {
                if (tocPath.Lb == 2) // 选择的科目
                {
                    // The title joins every breadcrumb entry from Lb 1 on, each followed by "->",
                    // then the subject title. Example: a breadcrumb of root and paragraph "P" with
                    // subject "S" gives "P->S".
                    var path = "";
                    foreach(var s in TocPathItems)
                    {
                        if(s.Lb>=1)
                        {
                            path = path + s.title + "->";
                        }
                    }
                    var selResult = new SelectedResult
                    {
                        Title =  path + tocPath.title,
                        Id = (int)tocPath.id
                    };
                    // Subscribers must listen with App as the sender type. The popup closes only
                    // after the message is sent.
                    MessagingCenter.Send((App)Application.Current, "SelectedSubject", selResult);
                    await PopupNavigation.Instance.PopAsync();
                }
                else if (tocPath.Lb == 1) // 点击状态，载入到该节点的子节点的结果
                {
                    // 先处理路径里的结果
                    var items = new List<TocPath>();
                    // Every non-root entry is dropped and the tapped paragraph is appended, so the
                    // breadcrumb holds the root plus at most one paragraph. Entries are gathered
                    // first because removing while enumerating would throw.
                    foreach(var s in TocPathItems)
                    {
                        if(s.Lb>0)
                        {
                            items.Add(s);
                        }
                    }
                    if(items.Count>0)
                    {
                        foreach(var s in items)
                        {
                            TocPathItems.Remove(s);
                        }
                    }
                    TocPathItems.Add(tocPath);
                    SetTocPathEnd();

                    var tocItems = new List<TocPath>();
                    // Subjects are those in KcSubjectItems whose SchoolParagraphId equals the
                    // tapped id. If none match, TocItems becomes empty.
                    foreach (var s in CommonViewModel.KcSubjectItems.Where(m => m.SchoolParagraphId == tocPath.id).ToList())
                    {
                        tocItems.Add(new TocPath { Lb = 2, id = s.SubjectId, title = s.SubjectName });
                    }
                    TocItems.ReplaceRange(tocItems);
                }
                else if (tocPath.Lb == 0) // 点击顶部路径
                {
                    // 目录路径菜单设置
                    var items = new List<TocPath>();
                    // Everything but the root is removed, so the breadcrumb ends with one entry
                    // and TocItems lists all paragraphs again.
                    foreach(var s in TocPathItems)
                    {
                        if (s.Lb > 0)
                        {
                            items.Add(s);
                        }
                    }
                    if (items.Count > 0)
                    {
                        foreach (var s in items)
                        {
                            TocPathItems.Remove(s);
                        }
                    }
                    SetTocPathEnd();

                    // 树目录载入到第一级
                    var tocItems = new List<TocPath>();
                    foreach (var s in CommonViewModel.SchoolParagraphItems)
                    {
                        tocItems.Add(new TocPath { Lb = 1, id = s.SchoolParagraphId, title = s.SchoolParagraphName });
                    }
                    TocItems.ReplaceRange(tocItems);
                }
            }
            else
            {
                // 目录路径菜单设置
                TocPathItems.Add(new TocPath { Lb=0, id=0, title="学段" });
                // TocPathItems is not cleared in this branch, so the root entry is added after
                // whatever it already holds.
                SetTocPathEnd();

                // 树目录载入到第一级
                var tocItems = new List<TocPath>();
                foreach (var s in CommonViewModel.SchoolParagraphItems)
                {
                    tocItems.Add(new TocPath { Lb=1, id = s.SchoolParagraphId, title = s.SchoolParagraphName });
                }
                TocItems.ReplaceRange(tocItems);
            }
        }

        // 设置是否在Path菜单尾部，主要是为了菜单效果好。当在最后的菜单时，增加箭头
        private void SetTocPathEnd()
        {
            // The breadcrumb must not be empty, because the last index is read without a check.
            var iPathCount = TocPathItems.Count;
            if (iPathCount > 0)
            {
                for (int i = 0; i < iPathCount - 1; i++)
                {
                    TocPathItems[i].IsEnd = false;
                }
            }

            TocPathItems[iPathCount - 1].IsEnd = true;
        }

    }
}
