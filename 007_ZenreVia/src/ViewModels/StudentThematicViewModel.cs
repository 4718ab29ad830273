/*
 * Loads the subjects available to the signed-in user from the resource server, groups them by
 * school paragraph into SubjectGroupItems for a grouped list, and navigates to a per-subject list
 * page when a subject is tapped. A successful login forces a reload, while logout or a failed
 * login clears the groups. ExecuteLoadDataAsync does nothing while IsBusy is set, and without a
 * refresh it keeps groups that already exist. LoadSubjectGroupItemsAsync clears and rebuilds the
 * whole collection on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Models;
using XamControls2.ApiHelpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class StudentThematicViewModel : BaseViewModel
    {
        public SchoolParagraphGroupList SubjectGroupItems { get; } = new SchoolParagraphGroupList();

        private bool _isEmpty;

        /// <summary>
        /// Set to true only after a load finishes while IsInline holds and no group came back.
        /// </summary>
        public bool IsEmpty { get => _isEmpty; set => SetProperty(ref _isEmpty, value); }

        public StudentThematicViewModel()
        {
            Title = "专题导学";
            IsEmpty = false;
        }


        public ICommand ItemTappedCommand
        {
            get
            {
                // The route is built on the current Shell location, so the list page is pushed on
                // top of it and receives the tapped subject's id as the subjectId query value.
                return new Command<Object>(async (Object o) =>
                {
                    {
                        var obj = o as KcSubject;
                        if (obj == null) return;

                        var tempState = Shell.Current.CurrentState;
                        await Shell.Current.GoToAsync(string.Format("{0}/StudentThematicListPage?subjectId={1}", tempState.Location, obj.SubjectId));
                    }
                });
            }
        }
        public ICommand ItemSelectedCommand
        {
            get
            {
                return new Command<Object>((Object o) =>
                {
                    {
                        var obj = o as ListView;
                        if (obj == null) return;

                        // Clearing the selection at once keeps the row from staying highlighted,
                        // so selecting the same row again raises a new selection.
                        obj.SelectedItem = null;
                    }
                });
            }
        }


        public override async Task OnLoginSucceedAsync()
        {
            await base.OnLoginSucceedAsync();

            // Passing true forces a fetch even if groups from an earlier session are still held.
            await ExecuteLoadDataAsync(true);
        }

        public override async Task OnLogoutSucceedAsync()
        {
            await base.OnLogoutSucceedAsync();

            SubjectGroupItems.Clear();
        }
        public override async Task OnLoginFailAsync()
        {
            await base.OnLoginFailAsync();

            SubjectGroupItems.Clear();
        }


        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            if (IsError || !IsLogin || IsBusy || !IsInline) return;

            // Without a refresh, groups that are already loaded are kept, so showing the page
            // again does not fetch them again.
            if (!isrefresh && SubjectGroupItems.Count > 0) return;

            IsBusy = true;

            try
            {
                await LoadSubjectGroupItemsAsync();

                IsEmpty = IsInline && SubjectGroupItems.Count == 0;
            }
            catch (Exception)
            {
            }

            // Any exception from the load is discarded before this point, so IsBusy is always
            // reset, and a failed load leaves IsEmpty as it was.
            IsBusy = false;
        }


        private async Task LoadSubjectGroupItemsAsync()
        {
            SubjectGroupItems.Clear();

            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

            string url;
            // Users in the Admin role get the SubjectAll endpoint; everyone else gets the Subject
            // endpoint.
            if(Utility.IsInRole("Admin"))
            {
                url = "Thematic/SubjectAll";
            }
            else
            {
                url = "Thematic/Subject";
            }

            var result = await WebApi.GetAsync<List<KcSubject>>(ShareData.AuthHelper.ResourceServer, url, null, default);
            if (result.ResponseResult != null)
            {
                // Groups follow the order in which each paragraph id first appears, so ids 1, 2, 1
                // give two groups, with group 1 holding two subjects. The filter on the next line
                // selects the same members as g, so temps is never empty and the group takes its
                // name from its first subject.
                foreach (var g in result.ResponseResult.GroupBy(m => m.SchoolParagraphId))
                {
                    var temps = result.ResponseResult.Where(m => m.SchoolParagraphId == g.Key).ToList();
                    if (temps.Count > 0)
                    {
                        var c = new SchoolParagraphGroup(temps[0].SchoolParagraphId, temps[0].SchoolParagraphName, temps);

                        SubjectGroupItems.Add(c);
                    }
                }
            }
        }
    }
}
