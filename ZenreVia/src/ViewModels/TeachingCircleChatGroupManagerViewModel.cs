/*
 * Loads the signed-in user's groups from the resource server, keeps only the ones that user owns,
 * orders them by Lb and gathers them into sections keyed by owner name. ExecuteLoadData rebuilds
 * every section at once, while AddGroupToListView, UpdateGroupInListView and
 * DeleteGroupFromListViewAsync change GroupItems in place so the list follows single edits without
 * a reload. AddToSections is where a group gets its title and avatar and is placed in a section,
 * and both the full load and the single add use it. IsBusy keeps loads from overlapping, and
 * FirstLoad lets CheckRefresh skip loading once a load has succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// The groups the signed-in user created, in sections by owner name (in the order of the
    /// group kinds), kept in step by the page with the add, update and delete messages.
    /// </summary>
    public class TeachingCircleChatGroupManagerViewModel : ViewModelBase
    {
        public TeachingCircleChatGroupManagerViewModel()
        {
            Title = "群组管理";
            // Pull-to-refresh runs the same full reload as the first load.
            RefreshCommand = new Command(async () => await ExecuteLoadData(true));
        }

        public ObservableRangeCollection<ChatGroupGroup> GroupItems { get; } = new ObservableRangeCollection<ChatGroupGroup>();

        private ICommand _addGroupCommand;
        public ICommand AddGroupCommand => _addGroupCommand ?? (_addGroupCommand = new Command(async () =>
        {
            await Navigation.PushAsync(new TeachingCircleChatGroupManagerAddPage());
        }));

        public override async Task CheckRefresh()
        {
            // FirstLoad is set only on the success path of ExecuteLoadData, so a failed load is
            // retried here on the next check.
            if (!FirstLoad)
                await ExecuteLoadData(false);
        }

        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            // A call made while another load runs returns at once, and so does any call while
            // IsInline is false.
            if (IsBusy || !IsInline)
                return;
            IsBusy = true;
            try
            {
                // The token has to be set before the request goes out.
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var response = await WebApi.GetAsync<List<View_Chat_UserInGroup>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetUserInGroups", null);
                // A failed request keeps the sections already shown.
                if (response.ResponseResult != null)
                {
                    // Example: owned rows with Lb 2, 0, 1 come out as 0, 1, 2, and since sections
                    // are made in first-seen order, an owner's section lands where that owner's
                    // lowest-Lb group appears.
                    var groups = response.ResponseResult.Where(m => m.OwnUserId == Settings.UserId).OrderBy(m => m.Lb).Select(m => new View_Chat_Group
                    {
                        GroupId = m.GroupId,
                        JiguangGroupId = m.JiguangGroupId,
                        GroupName = m.GroupName,
                        Description = m.Description,
                        Lb = m.Lb,
                        OwnKey = m.OwnKey,
                        OwnName = m.OwnName,
                        UserId = m.OwnUserId,
                        MemberCount = m.MemberCount,
                        CreateDate = m.CreateDate
                    });
                    // The sections are built in a side list and swapped in with one ReplaceRange,
                    // so the view gets a single change.
                    var sections = new List<ChatGroupGroup>();
                    foreach (var group in groups)
                        AddToSections(sections, group);
                    GroupItems.ReplaceRange(sections);
                    FirstLoad = true;
                }
            }
            catch (Exception e)
            {
                // Errors are only logged, and IsBusy is still cleared below.
                Console.WriteLine(e);
            }
            // This sits outside the try so that a failed load does not block later loads.
            IsBusy = false;
        }

        public void AddGroupToListView(View_Chat_Group group)
        {
            // A group going into an existing section is added to that shared section object
            // directly. Only a new section has to be added to GroupItems. Example: with 3 sections
            // and a new owner name, the copy grows to 4 and sections[3] is added.
            var sections = GroupItems.ToList();
            var count = sections.Count;
            AddToSections(sections, group);
            // A new owner name makes a new section at the end.
            if (sections.Count > count)
                GroupItems.Add(sections[count]);
        }

        public void UpdateGroupInListView(View_Chat_Group group)
        {
            // The search runs across all sections and takes the first group with a matching
            // GroupId.
            var item = GroupItems.SelectMany(m => m).FirstOrDefault(m => m.GroupId == group.GroupId);
            // A group that is not in the list is ignored.
            if (item == null)
                return;
            item.GroupName = group.GroupName;
            item.Description = group.Description;
            // The title is rebuilt from the new name and keeps the member count already shown.
            item.Title = $"{group.GroupName}({item.MemberCount})";
            item.HeadUrl = Utility.GetAvatarSourceUrl(item.JiguangGroupId, (int)ChatType.Group);
        }

        public Task DeleteGroupFromListViewAsync(View_Chat_Group group)
        {
            // The loop runs over a copy, because removing a section from GroupItems while
            // enumerating it would throw.
            foreach (var section in GroupItems.ToList())
            {
                // Every section is searched, so a GroupId found in more than one section is
                // removed from each of them.
                var item = section.FirstOrDefault(m => m.GroupId == group.GroupId);
                if (item == null)
                    continue;
                section.Remove(item);
                // An emptied section goes, so no header is left without rows.
                if (section.Count == 0)
                    GroupItems.Remove(section);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Puts a group, with its title and avatar, into the section of its owner name.
        /// </summary>
        private static void AddToSections(List<ChatGroupGroup> sections, View_Chat_Group group)
        {
            // Example: GroupName "Math" with MemberCount 12 gives the title "Math(12)".
            group.Title = $"{group.GroupName}({group.MemberCount})";
            group.HeadUrl = Utility.GetAvatarSourceUrl(group.JiguangGroupId, (int)ChatType.Group);
            // Sections are matched by the OwnName text, not by a user id, so two owners with the
            // same name share a section.
            var section = sections.FirstOrDefault(m => m.GroupGroupName == group.OwnName);
            if (section == null)
                sections.Add(new ChatGroupGroup(group.OwnName, new[] { group }));
            else
                section.Add(group);
        }
    }
}
