/*
 * Drives a two-step course picker popup built from cached lists in CommonViewModel. TocPathItems
 * is a breadcrumb whose Lb values mark the level: 0 for the root "学段", 1 for a school stage and 2
 * for a course. TocItems holds the choices for the current level, and ChangeTocAsync moves between
 * levels. Choosing a course sends the "SelectedCourse" message with its title and id and closes
 * the popup; closing by other means sends the same message with null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Rg.Plugins.Popup.Services;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using XamControls2.ApiHelpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Collections.ObjectModel;

namespace ZenreVia.ViewModels
{
    public class PopupSelectCourseViewModel : BaseViewModel
    {
        ObservableCollection<TocPath> _tocPathItems = new ObservableCollection<TocPath>();

        ObservableRangeCollection<TocPath> _tocItems = new ObservableRangeCollection<TocPath>();
        public PopupSelectCourseViewModel()
        {
        }

        public ObservableCollection<TocPath> TocPathItems { get => _tocPathItems; set => SetProperty(ref _tocPathItems, value); }

        public ObservableRangeCollection<TocPath> TocItems { get => _tocItems; set => SetProperty(ref _tocItems, value); }

        /// <summary>
        /// 关闭
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // Listeners receive the "SelectedCourse" message on cancel too, with a null
                    // SelectedResult in place of a choice.
                    App me = (App)Xamarin.Forms.Application.Current;
                    MessagingCenter.Send(me, "SelectedCourse", (SelectedResult)null);
                    await PopupNavigation.Instance.PopAsync();
                });
            }
        }


        public ICommand SelPathCommand
        {
            get
            {
                return new Command<object>(async (o) =>
                {
                    // Arguments that are not a TocPath are ignored.
                    if (o is TocPath tocPath)
                    {
                        IsBusy = true;
                        await ChangeTocAsync(tocPath); ;
                        IsBusy = false;
                    }


                });
            }
        }


        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="isrefresh"></param>
        /// <returns></returns>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {

            await base.ExecuteLoadDataAsync(isrefresh);
            // Returns without loading when IsError is set, the user is not logged in, a load is
            // already busy or IsInline is false.
            if (IsError || !IsLogin || IsBusy || !IsInline) return;

            // Without a refresh, an existing breadcrumb is kept.
            if (!isrefresh && TocPathItems.Count > 0)
            {
                return;
            }
            IsBusy = true;

            // The root level is built in a callback queued on the main thread, and IsBusy is
            // cleared without waiting for it.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await ChangeTocAsync(null);

            });

            IsBusy = false;

        }


        
        public async Task ChangeTocAsync(TocPath tocPath)
        {
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
            if(tocPath != null)
            {
                // A course was chosen: its title is prefixed by every breadcrumb entry below the
                // root, so a breadcrumb of "学段" and stage "S" with course "C" yields "S->C"; the
                // id is cast to int.
                if (tocPath.Lb == 2)
                {
                    string path= "";
                    foreach (var item in TocPathItems)
                    {
                        if(item.Lb >= 1)
                        {
                            path += item.title + "->";
                        }
                    }
                    var SelectedCourse = new SelectedResult()
                    {
                        Title = path + tocPath.title,
                        Id = (int)tocPath.id,
                    };
                    App me = (App)Xamarin.Forms.Application.Current;
                    MessagingCenter.Send(me, "SelectedCourse", SelectedCourse);
                    await PopupNavigation.Instance.PopAsync();
                }
                else if (tocPath.Lb == 1)
                {
                    // A stage was chosen: every breadcrumb entry above the root is removed and the
                    // stage appended, leaving the root followed by that stage.
                    List<TocPath> tocPaths = new List<TocPath>();
                    foreach (var item in TocPathItems)
                    {
                        if (item.Lb > 0)
                        {
                            tocPaths.Add(item);
                        }
                    }
                    if (tocPaths.Count > 0)
                    {
                        foreach (var item in tocPaths)
                        {
                            TocPathItems.Remove(item);
                        }
                    }
                    TocPathItems.Add(tocPath);
                    SetTocPathEnd();

                    // Lists that stage's courses ordered by SubjectId, then by PublisherId; each
                    // title is the subject name, with "(publisher name)" appended when PublisherId
                    // is not 0.
                    var tocList = CommonViewModel.CourseItems.Where(e => e.SchoolParagraphId == tocPath.id).OrderBy(e => e.SubjectId).ThenBy(e=>e.PublisherId).Select(s => new TocPath { Lb = 2, id = s.CourseId, title = s.PublisherId == 0 ? s.SubjectName : s.SubjectName + "(" + s.PublisherName + ")" }).ToList();
                    TocItems.ReplaceRange(tocList);
                }
                else if (tocPath.Lb == 0)
                {
                    // The root was tapped: the breadcrumb is cut back to its Lb 0 entries and the
                    // stage list is shown again.
                    List<TocPath> tocPaths = new List<TocPath>();
                    foreach (var item in TocPathItems)
                    {
                        if (item.Lb > 0)
                        {
                            tocPaths.Add(item);
                        }
                    }
                    if (tocPaths.Count > 0)
                    {
                        foreach (var item in tocPaths)
                        {
                            TocPathItems.Remove(item);
                        }
                    }
                    SetTocPathEnd();

                    var tocList = new List<TocPath>();
                    foreach (var sp in CommonViewModel.SchoolParagraphItems)
                    {
                        tocList.Add(new TocPath { Lb = 1, id = sp.SchoolParagraphId, title = sp.SchoolParagraphName });
                    };
                    TocItems.ReplaceRange(tocList);
                }

            }
            else
            {
                // First load: the breadcrumb starts with the root entry, and the choices are all
                // school stages.
                TocPathItems.Add(new TocPath { Lb = 0, id = 0, title = "学段" });
                SetTocPathEnd();
                var tocList = CommonViewModel.SchoolParagraphItems.Select(p => new TocPath { Lb = 1, id = p.SchoolParagraphId, title = p.SchoolParagraphName }).ToList();
                TocItems.ReplaceRange(tocList);
            }
            

        }

        /// <summary>
        /// Marks only the last breadcrumb entry with IsEnd and clears the flag on all earlier ones.
        /// </summary>
        private void SetTocPathEnd()
        {

            int count = TocPathItems.Count;
            if(count > 0)
            {
                for (int i = 0; i < count - 1; i++)
                {
                    TocPathItems[i].IsEnd = false;
                }
            }
            TocPathItems[count - 1].IsEnd = true;
        }
    }
}
