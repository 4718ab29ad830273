/*
 * Edit page for a chat group. The constructor builds a view model from the group, gives it the
 * navigation, the page and the avatar control, then subscribes to messages that add or remove
 * members in the view model's member list. On first appearance it loads the organisations, copies
 * the group's fields into the view model and fetches the avatar. Later appearances keep unsaved
 * edits and only refresh. Tapping the organisation cell shows the organisation list; tapping an
 * entry hides it and stores the chosen organisation.
 */
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
	public partial class TeachingCircleChatGroupManagerEditPage : ContentPage, IPageLifetime
	{
		/// <summary>
		/// The as cast makes this null whenever BindingContext holds any other type.
		/// </summary>
		private ViewModels.TeachingCircleChatGroupManagerEditViewModel ViewModel => BindingContext as ViewModels.TeachingCircleChatGroupManagerEditViewModel;

		private bool _fieldsInitialized;

		public TeachingCircleChatGroupManagerEditPage(Models.View_Chat_Group viewChatGroup)
		{
			InitializeComponent();

			BindingContext = new ViewModels.TeachingCircleChatGroupManagerEditViewModel(viewChatGroup);
			ViewModel.Navigation = Navigation;
			ViewModel.ContentPage = this;
			ViewModel.AvatarImage = this.FindByName<XamControls.ImageTap>("AvatarImage");

			//清除页面
			CleanupPage();

			// CleanupPage has just removed this page's earlier handlers, so each message gets one
			// handler from this instance.
			MessagingCenter.Subscribe<Models.view_Chat_UserInGroup_User>(this, "AddUserInGroup", (model) =>
			{
				try
				{
					ViewModel.GroupMembersList.Add(model);
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex);
				}
			});
			MessagingCenter.Subscribe<Models.UserAllInfo_Ext>(this, "RemoveUserInGroup", (model) =>
			{
				try
				{
					// Matches by UserId because the message model differs from the list item type;
					// only the first match is removed, and an unknown id changes nothing.
					var removeItem = ViewModel.GroupMembersList.FirstOrDefault((e) => { return e.UserId == model.UserId; });
					if (removeItem != null)
					{
						ViewModel.GroupMembersList.Remove(removeItem);
					}
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex);
				}
			});
		}

		protected override async void OnAppearing()
		{
			base.OnAppearing();
			try
			{
				// The organisation list is loaded (which selects its first entry) and the fields
				// are then copied from the group only on the first appearance, so unsaved edits
				// survive when the page returns.
				if (!_fieldsInitialized)
				{
					await ViewModel.LoadOrganizationAsync();
					_fieldsInitialized = true;
					ViewModel.GroupName = ViewModel.ViewChatGroup.GroupName;
					ViewModel.Description = ViewModel.ViewChatGroup.Description;
					ViewModel.OrganizationKeyCode = ViewModel.ViewChatGroup.OwnKey;
					ViewModel.OrganizationLb = (Models.GroupInType)ViewModel.ViewChatGroup.Lb;
					ViewModel.OrganizationTitle = ViewModel.ViewChatGroup.OwnName;
					ViewModel.AvatarSource= await Helpers.Utility.GetAvatarFileAsync(ViewModel.ViewChatGroup.JiguangGroupId, 1, true);
				}

				// Refreshes only when the view model reports more to load and no load is running.
				if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
					return;
				await ViewModel.CheckRefresh();
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
			}
		}

		private async void OrganizationListView_OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			await Task.Delay(0);

			var item = e.Item as Models.ManagerInOrganization;
			// A tapped item of another type leaves the list open and the selection unchanged.
			if (item == null)
				return;
			ViewModel.OrganizationVisible = false;

			ViewModel.OrganizationLb = item.Lb;
			ViewModel.OrganizationKeyCode = item.KeyCode;
			ViewModel.OrganizationTitle = item.Title;
		}

		private async void OrganizationCell_OnTapped(object sender, EventArgs e)
		{
			await Task.Delay(0);
			ViewModel.OrganizationVisible = true;
		}

		private void ListGroupMemberView_OnItemTapped(object sender, ItemTappedEventArgs e)
		{

		}


		//清除页面
		public void CleanupPage()
		{
			// Message names and types must match the constructor's subscriptions, or those
			// handlers stay registered.
			MessagingCenter.Unsubscribe<Models.view_Chat_UserInGroup_User>(this, "AddUserInGroup");
			MessagingCenter.Unsubscribe<Models.UserAllInfo_Ext>(this, "RemoveUserInGroup");
		}
	}
}
