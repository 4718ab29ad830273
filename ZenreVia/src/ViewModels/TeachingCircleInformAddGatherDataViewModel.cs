/*
 * Builds a gather-data notice and posts it to the server. The user chooses to send to the whole
 * group or to chosen members, then edits a list of gather items, each with a kind code Lb and
 * optional option entries. SaveCommand checks the list, wraps it with the members and header in a
 * GatherDataPush, posts it as JSON to "Inform/AddGatherData" and closes the page on success.
 * MemberList always starts with a placeholder entry with UserId 0 that acts as the add-member
 * tile, and MemberListClear restores that state. Each command is created on first access and then
 * cached in its backing field.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using XamControls;
using XamControls.Helpers;
using System.Collections.Generic;
using Acr.UserDialogs;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using System.Windows.Input;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using Newtonsoft.Json;
using ZenreVia.Helpers;

namespace ZenreVia.ViewModels
{
	public class TeachingCircleInformAddGatherDataViewModel : BaseViewModel
	{
		DataModel dataModel;
		private ObservableCollection<RadioItem> _sendUserLb = new ObservableCollection<RadioItem>();
		private ObservableCollection<MemberVm> _memberList = new ObservableCollection<MemberVm>();
		private CancellationTokenSource cts;
		private ObservableCollection<GatherData> _gatherDataList = new ObservableCollection<GatherData>();

		/// <summary>
		/// Upper limit for GatherDataList. When 20 items exist, AddCommand shows an alert instead
		/// of adding another.
		/// </summary>
		private const int maxCount = 20;

		public long GroupId { get; set; }
		public RadioGroup SendRadioGroup { get; set; }

		public TeachingCircleInformAddGatherDataViewModel(long groupId, string title)
		{
			Title = title;
			dataModel = App.DataModel;
			GroupId = groupId;

			// The IDs matter: SendUserLbSelectedAsync shows the member list only for ID 1, and ID
			// 0 leaves only the placeholder member.
			SendUserLb.Add(new RadioItem() { ID = 0, Name = "全体" });
			SendUserLb.Add(new RadioItem() { ID = 1, Name = "部分人员" });

			HasMembers = false;
			// Seeds the placeholder tile so the member list is never empty.
			MemberListClear();
		}
		public ObservableCollection<RadioItem> SendUserLb
		{
			get { return _sendUserLb; }
			set { SetProperty(ref _sendUserLb, value); }
		}
		public ObservableCollection<MemberVm> MemberList
		{
			get { return _memberList; }
			set { SetProperty(ref _memberList, value); }
		}
		public ObservableCollection<GatherData> GatherDataList
		{
			get { return _gatherDataList; }
			set { SetProperty(ref _gatherDataList, value); }
		}
		private string _headTitle;
		public string HeadTitle
		{
			get { return _headTitle; }
			set { SetProperty(ref _headTitle, value); }
		}

		private bool _hasMembers;
		public bool HasMembers
		{
			get { return _hasMembers; }
			set { SetProperty(ref _hasMembers, value); }
		}

		#region commands

		private ICommand _removeMemberCommand;
		public ICommand RemoveMemberCommand
		{
			get
			{
				// The argument is a user id. Id 0 is the placeholder tile, so it opens the member
				// picker and passes the same MemberList for that page to fill. Any other id
				// removes the matching member, and an unknown id does nothing.
				return _removeMemberCommand ?? (_removeMemberCommand = new Command<int>(async (useId) =>
				{
					if (useId == 0)
					{
						await ContentPage.Navigation.PushAsync(new ZenreVia.Pages.TeachingCircleInformAddMemberPage(GroupInType.None, "", Title, GroupId, "", MemberList));
					}
					else
					{
						var member = MemberList.FirstOrDefault(m => m.UserId == useId);
						if (member != null)
						{
							MemberList.Remove(member);
						}
					}
				}));
			}
		}

		private ICommand _userInfoCommand;
		public ICommand UserInfoCommand
		{
			get
			{
				return _userInfoCommand ?? (_userInfoCommand = new Command<int>(async (useId) =>
				{
					await ContentPage.Navigation.PushPopupAsync(new ZenreVia.Pages.PopupUserInfoPage(useId));
				}));
			}
		}

		private ICommand _addCommand;
		public ICommand AddCommand
		{
			get
			{
				return _addCommand ?? (_addCommand = new Command(async () =>
				{
					if (GatherDataList.Count >= maxCount)
					{
						await ContentPage.DisplayAlert("信息", string.Format("信息采集项不能超过 {0}!", maxCount), "确定");
						return;
					}

					// The Id is a new GUID as 32 hex digits without hyphens. Option entries use
					// the same format, and RemoveItemCommand relies on these Ids to find an entry.
					GatherDataList.Add(new GatherData() { Id = Guid.NewGuid().ToString().Replace("-", "") });
				}));
			}
		}

		private ICommand _removeCommand;
		public ICommand RemoveCommand
		{
			get
			{
				return _removeCommand ?? (_removeCommand = new Command<GatherData>((item) =>
				{
					GatherDataList.Remove(item);
				}));
			}
		}

		private ICommand _addItemCommand;
		public ICommand AddItemCommand
		{
			get
			{
				return _addItemCommand ?? (_addItemCommand = new Command<GatherData>((item) =>
				{
					item.DataItems.Add(new GatherDataItem() { Id = Guid.NewGuid().ToString().Replace("-", "") });
				}));
			}
		}

		private ICommand _rdoTextCommand;
		public ICommand RdoTextCommand
		{
			get
			{
				return _rdoTextCommand ?? (_rdoTextCommand = new Command<GatherData>((item) =>
				{
					// Lb 0 and Lb 2 clear the option entries. Lb 1 keeps them, and SaveCommand
					// requires at least one entry for every Lb 1 item.
					item.Lb = 0;
					item.DataItems.Clear();
				}));
			}
		}

		private ICommand _rdoRdoCommand;
		public ICommand RdoRdoCommand
		{
			get
			{
				return _rdoRdoCommand ?? (_rdoRdoCommand = new Command<GatherData>((item) =>
				{
					item.Lb = 1;
				}));
			}
		}

		private ICommand _attachmentRdo1Command;
		public ICommand AttachmentRdo1Command
		{
			get
			{
				return _attachmentRdo1Command ?? (_attachmentRdo1Command = new Command<GatherData>((item) =>
				{
					item.Lb = 2;
					item.DataItems.Clear();
				}));
			}
		}

		private ICommand _removeItemCommand;
		public ICommand RemoveItemCommand
		{
			get
			{
				return _removeItemCommand ?? (_removeItemCommand = new Command<GatherDataItem>((dataItem) =>
				{
					// Searches every gather item for an option with the same Id, removes it from
					// the first item that holds it and stops.
					foreach (var g in GatherDataList)
					{
						var ditem = g.DataItems.FirstOrDefault(m => m.Id == dataItem.Id);
						if (ditem != null)
						{
							g.DataItems.Remove(dataItem);
							break;
						}
					}
				}));
			}
		}

		private ICommand _saveCommand;
		public ICommand SaveCommand
		{
			get
			{
				return _saveCommand ?? (_saveCommand = new Command(async () =>
				{
					// Validation runs in order: the list must be non-empty, every item and option
					// must have a name, and every Lb 1 item must have options. The first failing
					// check shows its alert and returns.
					if (GatherDataList.Count == 0)
					{
						await ContentPage.DisplayAlert("信息", "你还没有设置填写项目！", "确定");
						return;
					}

					var isExits = false;
					foreach (var item in GatherDataList)
					{
						if (string.IsNullOrEmpty(item.Name))
						{
							isExits = true;
							break;
						}

						foreach (var ditem in item.DataItems)
						{
							if (string.IsNullOrEmpty(ditem.Name))
							{
								isExits = true;
								break;
							}
						}

						// The inner break only leaves the option loop, so this check is needed to
						// stop the outer loop.
						if (isExits) break;
					}

					if (isExits)
					{
						await ContentPage.DisplayAlert("信息", "你还有项目没有填写！", "确定");
						return;
					}

					isExits = false;
					foreach (var item in GatherDataList)
					{
						if (item.Lb == 1 && item.DataItems.Count == 0)
						{
							isExits = true;
							break;
						}
					}

					if (isExits)
					{
						await ContentPage.DisplayAlert("信息", "选项项目必须要有选项，你可能还没有添加！", "确定");
						return;
					}

					IUserDialogs dialogs = UserDialogs.Instance;
					var loadingDlg = dialogs.Loading("发送...", null, null, true, MaskType.Black);
					loadingDlg.Show();

					var ipd = new GatherDataPush();
					ipd.SendUserId = Settings.UserId;
					ipd.GroupId = GroupId;
					ipd.GroupName = Title;
					ipd.HeadTitle = HeadTitle;
					ipd.Members = new List<InformToMember>();

					// A count above 1 means real members exist besides the placeholder, which
					// UserId > 0 filters out. For example, placeholder plus two members gives
					// count 3 and two InformToMember entries. With the whole group chosen, Members
					// stays empty.
					if (MemberList.Count > 1)
					{
						foreach (var item in MemberList)
						{
							if (item.UserId > 0)
								ipd.Members.Add(new InformToMember() { UserId = item.UserId, UserXm = item.Title });
						}
					}

					ipd.GatherDataList = new List<GatherData>();
					foreach (var item in GatherDataList)
					{
						// The edited GatherData objects are added to the payload themselves, so
						// their current names, Lb and options are serialized.
						ipd.GatherDataList.Add(item);
					}
					var ai = new InformAction() { AcceptText = "停止采集", CancelText = "", WaitText = "" };
					// The action is nested as a JSON string inside the payload, which is
					// serialized again as a whole.
					ipd.ActionJson = JsonConvert.SerializeObject(ai);

					var postData = JsonConvert.SerializeObject(ipd);

					// The token and server are set before each post.
					WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

					var ret = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Inform/AddGatherData", postData);

					loadingDlg.Hide();

					// A result of zero or less counts as failure. The page stays open so the user
					// can retry.
					if (ret.ResponseResult <= 0)
					{
						await ContentPage.DisplayAlert("", $"发送通知出现了错误！", "确定");
						return;
					}

					await ContentPage.Navigation.PopAsync();
				}));
			}
		}
		#endregion

		public void MemberListClear()
		{
			MemberList.Clear();
			MemberList.Add(new MemberVm() { UserId = 0, Title = "", IconUrl = "CircleAdd1.png", IconWidth = 48 });
		}

		/// <summary>
		/// Task.Delay(0) completes at once, so the method runs synchronously and only resets the
		/// member list.
		/// </summary>
		public async Task ToUserLbSelectedAsync(RadioItem radioItem)
		{
			await Task.Delay(0);
			MemberListClear();
		}

		/// <summary>
		/// Resets the members and hides the list, then shows it only for ID 1. A null item or ID 0
		/// leaves it hidden.
		/// </summary>
		public async Task SendUserLbSelectedAsync(RadioItem radioItem)
		{
			await Task.Delay(0);
			MemberListClear();
			HasMembers = false;
			if (radioItem != null && radioItem.ID == 1)
				HasMembers = true;
		}
	}
}
