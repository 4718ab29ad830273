/*
 * Runs a popup picker that leads the user to a school paragraph and then to a grade.
 * GradePathItems is the breadcrumb: Lb 0 is the root and Lb 1 is a paragraph. GradeItems holds the
 * choices under the breadcrumb's last entry. ExecuteLoadDataAsync queues ShowSelectGradeAsync,
 * which builds the first state from the paragraph given to the constructor. After that, each tap
 * goes through SelPathCommand to SelectGradeAsync. That method either moves along the breadcrumb
 * and reloads the choices, or, for an Lb 2 grade, publishes the pick through MessagingCenter and
 * closes the popup. Grades come from the User/GetSchoolGrades endpoint, and paragraphs come from
 * CommonViewModel.SchoolParagraphItems.
 */
namespace ZenreVia.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Input;
    using Xamarin.Forms;
    using System.Threading.Tasks;
    using System.Collections.ObjectModel;
    using Models;
    using Helpers;
    using Rg.Plugins.Popup.Services;
    using XamControls2.ApiHelpers;

    public class PopupSelectGradeViewModel : BaseViewModel
    {
        /// <summary>
        /// The starting paragraph. A SchoolParagraphId of 0 starts the picker at the root with
        /// every paragraph listed.
        /// </summary>
        public SchoolParagraph SchoolParagraph { get; set; }

        /// <summary>
        /// Breadcrumb entries in order from the root. After each move, IsEnd is true only on the
        /// last entry.
        /// </summary>
        ObservableCollection<SchoolGradePath> _gradePathItems = new ObservableCollection<SchoolGradePath>();
        /// <summary>
        /// Choices for the breadcrumb's last level. The whole list is swapped with ReplaceRange
        /// rather than edited item by item.
        /// </summary>
        ObservableRangeCollection<SchoolGradePath> _gradeItems = new ObservableRangeCollection<SchoolGradePath>();

        public PopupSelectGradeViewModel(SchoolParagraph schoolParagraph)
        {
            SchoolParagraph = schoolParagraph;
        }

        public ObservableCollection<SchoolGradePath> GradePathItems
        {
            get { return _gradePathItems; }
            set { SetProperty(ref _gradePathItems, value); }
        }

        public ObservableRangeCollection<SchoolGradePath> GradeItems
        {
            get { return _gradeItems; }
            set { SetProperty(ref _gradeItems, value); }
        }

        /// <summary>
        /// The getter builds a new Command on every read. Closing sends no "SelectedGrade" message,
        /// so listeners hear only about an actual pick.
        /// </summary>
        public ICommand CloseCommand => new Command(async () =>
        {
            await PopupNavigation.Instance.PopAsync();
        });

        // 选择当前层
        public ICommand SelPathCommand => new Command<object>(async o =>
        {
            // Parameters that are not a SchoolGradePath are ignored. IsBusy stays true while the
            // selection, including any web request, is awaited.
            if (o is SchoolGradePath)
            {
                IsBusy = true;
                await SelectGradeAsync((SchoolGradePath)o);
                IsBusy = false;
            }
        });

        /// <summary>
        /// The method stops after the base load on error, when not logged in, when a load is
        /// already running or when IsInline is false. It also stops when the breadcrumb is already
        /// filled and this is not a refresh, so reopening keeps the current position.
        /// </summary>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);
            if (IsError || !IsLogin || IsBusy || !IsInline) return;

            if (!isrefresh && GradePathItems.Count > 0) return;

            IsBusy = true; // 必须要加，否则Device.Begin...方法先执行，然后再把引阻置为true，出现闪屏刷新的情况。

            // The build is posted to the main thread and not awaited, so this method returns, and
            // IsBusy goes back to false, before the lists are filled.
            Device.BeginInvokeOnMainThread(async () => await ShowSelectGradeAsync());

            IsBusy = false;
        }

        // 显示年级选择
        public async Task ShowSelectGradeAsync()
        {
            var gradeItems = new List<SchoolGradePath>();

            // The breadcrumb is rebuilt from scratch, so every call starts again from the single
            // root entry.
            GradePathItems.Clear();
            GradePathItems.Add(new SchoolGradePath { Lb = 0, Id = 0, Title = "学段", IsEnd = false });

            // WebApi is set up with the current access token and resource server before any
            // request in this method.
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
            // Example: with SchoolParagraphId 0 the breadcrumb is just the root, and GradeItems
            // lists every paragraph as Lb 1. With id 3 the breadcrumb is root then paragraph 3,
            // and GradeItems holds that paragraph's grades as Lb 2.
            if (SchoolParagraph.SchoolParagraphId == 0)
            {
                foreach (var s in CommonViewModel.SchoolParagraphItems)
                {
                    gradeItems.Add(new SchoolGradePath { Lb = 1, Id = s.SchoolParagraphId, Title = s.SchoolParagraphName });
                }

                GradeItems.ReplaceRange(gradeItems);
                // The root is the only entry here, so it is marked as the end directly.
                GradePathItems[GradePathItems.Count - 1].IsEnd = true;

            }
            else
            {
                GradePathItems.Add(new SchoolGradePath { Lb = 1, Id = SchoolParagraph.SchoolParagraphId, Title = SchoolParagraph.SchoolParagraphName, IsEnd = false });

                var dicParams = new Dictionary<string, object>
                {
                    {"schoolParagraphId", SchoolParagraph.SchoolParagraphId }
                };
                var apiResult = await WebApi.GetAsync<List<School_Grade>>(ShareData.AuthHelper.ResourceServer, "User/GetSchoolGrades", dicParams);
                // If the request yields no result, GradeItems keeps what it held before, but the
                // breadcrumb still ends at the paragraph.
                if (apiResult.ResponseResult != null)
                {
                    foreach (var i in apiResult.ResponseResult)
                    {
                        gradeItems.Add(new SchoolGradePath { Lb = 2, Id = i.GradeId, Title = i.GradeName });
                    }

                    GradeItems.ReplaceRange(gradeItems);
                }

                GradePathItems[GradePathItems.Count - 1].IsEnd = true;
            }
        }

        // 从层次菜单中点选 跳转
        public async Task SelectGradeAsync(SchoolGradePath schoolGradePath)
        {
            // Clears the flag on the tapped item itself. For breadcrumb taps, SetGradePathEnd sets
            // it again if the item stays last.
            schoolGradePath.IsEnd = false;

            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

            if (schoolGradePath.Lb == 2) // 选择的年级
            {
                // The paragraph fields come from the breadcrumb's Lb 1 entry. If there are
                // several, the last one wins; if there are none, they keep their defaults.
                var gradeInfo = new GradeInfo { GradeId = schoolGradePath.Id, GradeName = schoolGradePath.Title };
                foreach (var s in GradePathItems)
                {
                    if (s.Lb == 1)
                    {
                        gradeInfo.SchoolParagraphId = s.Id;
                        gradeInfo.SchoolParagraphName = s.Title;
                    }
                }

                // Subscribers must listen for "SelectedGrade" with App as the sender type to get
                // the GradeInfo. The popup is closed only after the message is sent.
                MessagingCenter.Send((App)Application.Current, "SelectedGrade", gradeInfo);
                await PopupNavigation.Instance.PopAsync();
            }
            else if (schoolGradePath.Lb == 1) // 点击状态，载入到该节点的子节点的结果
            {
                // Entries deeper than a paragraph are gathered first and removed afterwards,
                // because removing from the collection while enumerating it would throw.
                var beforeItems = new List<SchoolGradePath>();
                foreach (var s in GradePathItems)
                {
                    if (s.Lb > 1)
                    {
                        beforeItems.Add(s);
                    }
                }

                foreach (var s in beforeItems)
                {
                    GradePathItems.Remove(s);
                }

                // If a paragraph entry is already on the breadcrumb, it stays and the tapped node
                // is not added. Only when none is there does the tapped node become the Lb 1
                // entry, as when a paragraph is picked from the list after starting at the root.
                var isExists = false;
                foreach (var add in GradePathItems)
                {
                    if (add.Lb == 1)
                    {
                        isExists = true;
                    }
                }
                if (!isExists)
                {
                    GradePathItems.Add(schoolGradePath);
                }

                SetGradePathEnd();

                // Loads the grades for the tapped node's id. A null result leaves the earlier
                // choices in GradeItems.
                var gradeItems = new List<SchoolGradePath>();
                var dicParams = new Dictionary<string, object>
                {
                    {"schoolParagraphId", schoolGradePath.Id }
                };
                var apiResult = await WebApi.GetAsync<List<School_Grade>>(ShareData.AuthHelper.ResourceServer, "User/GetSchoolGrades", dicParams);
                if (apiResult.ResponseResult != null)
                {
                    foreach (var i in apiResult.ResponseResult)
                    {
                        gradeItems.Add(new SchoolGradePath { Lb = 2, Id = i.GradeId, Title = i.GradeName });
                    }

                    GradeItems.ReplaceRange(gradeItems);
                }
            }
            else if (schoolGradePath.Lb == 0) // 点击顶部路径
            {
                // 层次菜单设置
                var beforeItems = new List<SchoolGradePath>();
                // Everything but the root is removed, so the breadcrumb ends with one entry and
                // GradeItems lists all paragraphs again.
                foreach (var s in GradePathItems)
                {
                    if (s.Lb > 0)
                    {
                        beforeItems.Add(s);
                    }
                }

                foreach (var s in beforeItems)
                {
                    GradePathItems.Remove(s);
                }

                SetGradePathEnd();

                var gradeItems = new List<SchoolGradePath>();
                foreach (var s in CommonViewModel.SchoolParagraphItems)
                {
                    gradeItems.Add(new SchoolGradePath { Lb = 1, Id = s.SchoolParagraphId, Title = s.SchoolParagraphName });
                }

                GradeItems.ReplaceRange(gradeItems);
            }
        }

        /// <summary>
        /// Sets IsEnd to false on every entry but the last and true on the last. The breadcrumb
        /// must not be empty, because the last index is read without a check.
        /// </summary>
        private void SetGradePathEnd()
        {
            var iPathCount = GradePathItems.Count;
            if (iPathCount > 0)
            {
                for (int i = 0; i < iPathCount - 1; i++)
                {
                    GradePathItems[i].IsEnd = false;
                }
            }

            GradePathItems[iPathCount - 1].IsEnd = true;
        }
    }
}
