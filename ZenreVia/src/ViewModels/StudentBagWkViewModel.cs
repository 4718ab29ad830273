/*
 * Backs the micro-course bag screen, using the same flow as the course bag but with
 * BagWkGroupItems, PopulateBagWkItems, the AddOrDelBagWk endpoint and the Wk database delete. The
 * shared DataModel holds the groups. Menu commands navigate to the scanner, course, card or
 * purchase pages and set HasChanged, so CheckRefresh later runs CheckError and reloads.
 * ExecuteLoadData fills the groups, sets the empty or list flags and chooses the activation label
 * by platform. CheckError runs in the constructor, so the login and error flags are set before any
 * load.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.Models;
using ZenreVia.Helpers;
using ZenreVia.Pages;

using ZXing.Net.Mobile.Forms;

namespace ZenreVia.ViewModels {
	public class StudentBagWkViewModel : BaseViewModel {
		public bool FirstLoad { get; set; }
		ZXingScannerPage _scanPage;

		DataModel dataModel;

		public StudentBagWkViewModel() {
			this.dataModel = App.DataModel;
			this.Title = "微课程";
			if (Device.RuntimePlatform == Device.iOS) {
				this.Icon = "book_wk.png";
			}
			this.IsEmpty = false;
			this.IsListView = true;
			CheckError ();

		}
		bool _isLogin;
		public bool IsLogin {
			get { return _isLogin; }
			set {
				// The IsLogin setter also writes IsNotLogin, so both flags always change together.
				SetProperty (ref _isLogin, value);
				IsNotLogin = !value;
			}
		}
		bool _isNotLogin;
		public bool IsNotLogin {
			get { return _isNotLogin; }
			set { SetProperty (ref _isNotLogin, value); }
		}
		bool _isShowMenu;
		public bool IsShowMenu {
			get { return _isShowMenu; }
			set { SetProperty (ref _isShowMenu, value); }
		}
		bool _isEmpty;
		public bool IsEmpty {
			get { return _isEmpty; }
			set { SetProperty (ref _isEmpty, value); }
		}
		bool _isListView;
		public bool IsListView {
			get { return _isListView; }
			set { SetProperty (ref _isListView, value); }
		}
		string _activateCardText;
		public string ActivateCardText {
			get { return _activateCardText; }
			set { SetProperty (ref _activateCardText, value); }
		}

		Command _qrCodeCommand;
		public Command QRCodeCommand {
			get {
				return _qrCodeCommand ?? (_qrCodeCommand = new Command (async () => {
					// Navigate to the QR code .

					this.IsShowMenu = false;
					_scanPage = new ZXingScannerPage();
					// QrScaning receives the scanner page before it is pushed onto the navigation
					// stack.
					await App.DataModel.QrScaning(_scanPage, ContentPage);
					await Navigation.PushAsync (_scanPage);
				}));
			}
		}

		Command _addBookCommand;
		public Command AddBookCommand {
			get {
				return _addBookCommand ?? (_addBookCommand = new Command (async () => {
					await Task.Delay(0);
					this.IsShowMenu = !this.IsShowMenu;
				}));
			}
		}
		Command _buyBookCommand;
		public Command BuyBookCommand {
			get {
				return _buyBookCommand ?? (_buyBookCommand = new Command (async () => {
					await Task.Delay(0);
					if (IsNotLogin) {
						return;
					}
					this.IsShowMenu = false;

					// Passes 1 as the second CourseBookPage argument, where the course-bag view
					// passes 0. HasChanged is set once the push completes, so CheckRefresh reloads
					// on return.
					await Navigation.PushAsync(new CourseBookPage(1, 1));
					this.dataModel.HasChanged = true;
				}));
			}
		}
		Command _selBookCommand;
		public Command SelBookCommand {
			get {
				return _selBookCommand ?? (_selBookCommand = new Command (async () => {
					await Task.Delay(0);
					if (IsNotLogin) {
						return;
					}
					this.IsShowMenu = false;

					await Navigation.PushAsync(new CourseBookPage(0, 1));
					this.dataModel.HasChanged = true;
				}));
			}
		}

		Command _activateCardCommand;
		public Command ActivateCardCommand {
			get {
				return _activateCardCommand ?? (_activateCardCommand = new Command (async () => {
					await Task.Delay(0);
					if (IsNotLogin) {
						return;
					}
					this.IsShowMenu = false;
					// Must match the literal assigned in ExecuteLoadData exactly. A match opens
					// the card-activation web page built from RedirectUrl and the access token;
					// otherwise the in-app purchase page opens.
					if (ActivateCardText == "激活卡/充值卡") {
						Uri redirectUri = new Uri (new Uri (App.DataModel.AuthHelper.RedirectUrl), String.Format("App/CardActivate/?access_token={0}", App.DataModel.Token.AccessToken));
						await Navigation.PushAsync (new WebPage(redirectUri, "激活卡/充值卡"));
					} else {
						await Navigation.PushAsync (new IAPConsumablesPage());
					}
					this.dataModel.HasChanged = true;
				}));
			}
		}

		Command _removeBookCommand;
		public Command RemoveBookCommand {
			get {
				// The reply from the server is not checked. After the call, the first item with a
				// matching TocId is removed from its group. The group is dropped once it is empty,
				// and the local Wk bag row is deleted. If the call throws, nothing is removed.
				return _removeBookCommand ?? (_removeBookCommand = new Command<int> (async(tocId) => {
					await Task.Delay(0);
					try {
						WebApi.Init (App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
						Dictionary<string, object> jo = new Dictionary<string, object> ();
						jo.Add ("id", tocId);
						var res = await WebApi.GetAsync<long> (App.DataModel.AuthHelper.ResourceServer, "Course/AddOrDelBagWk", jo);
						foreach (var bookGroup in BagWkGroupItems) {
							var itemFind = bookGroup.FirstOrDefault (e => e.TocId == tocId);
							if (itemFind != null) {
								bookGroup.Remove (itemFind);
								if (bookGroup.Count == 0) {
									BagWkGroupItems.Remove (bookGroup);
								}
								await dataModel.Db.DeleteUser_Student_BagWkAsync (tocId);
								// Leaves the foreach immediately, since the group collection was
								// changed inside the loop.
								return;
							}
						}
					} catch {

					}
				}));
			}
		}

		public BagWkGroupList BagWkGroupItems {
			get {
				// Reading this property also closes the menu.
				IsShowMenu = false;
				return dataModel.BagWkGroupItems;
			}
		}


		public override async Task ExecuteLoadData(bool isrefresh = false) {
			IsShowMenu = false;

			IsBusy = true;
			bool error = false;
			// Offline loads always pass refresh as false to PopulateBagWkItems.
			if (!IsInline) {
				isrefresh = false;
			}
			try {
				await dataModel.PopulateBagWkItems (new System.Threading.CancellationToken (), isrefresh);
				// When not logged in, both flags are false and neither the empty view nor the list
				// is shown.
				IsEmpty = (_isLogin && dataModel.BagWkGroupItems.Count == 0);
				IsListView = (_isLogin && dataModel.BagWkGroupItems.Count > 0);
			} catch (Exception) {
				error = true;
			}
			// The error alert is raised only after IsBusy handling has left the try block.
			if (error) {
				var page = new ContentPage ();
				await page.DisplayAlert ("错误", "不能打开我的微课程.", "确定");
			}
			IsBusy = false;
			// On iOS, the card-activation label replaces the recharge label only when the IAP
			// product lookup returns a non-null item with IsInline set.
			if (Device.RuntimePlatform == Device.iOS) {
				ActivateCardText = "泰微课充值";
				var item = await App.DataModel.GetIOS_IAP_Product();
				if (item != null && item.IsInline) {
					ActivateCardText = "激活卡/充值卡";
				}
			} else {
				ActivateCardText = "激活卡/充值卡";
			}
			// Cleared last, so a later CheckRefresh does nothing until a command sets the flag
			// again.
			dataModel.HasChanged = false;
		}
		public override async Task CheckRefresh() {
			if (dataModel.HasChanged) {
				CheckError ();
				await ExecuteLoadData (true);
			}
		}

		/// <summary>
		/// The offline message takes precedence over the not-logged-in message when both conditions
		/// hold.
		/// </summary>
		public void CheckError() {
			IsLogin = Settings.UserId > 0;
			IsNotLogin = !IsLogin;
			if (!IsInline) {
				IsError = true;
				ErrorMessage = "对不起，需要连接网络！";
			} else if (!IsLogin) {
				IsError = true;
				ErrorMessage = "对不起，你还没有登录泰微课！";
			} else {
				IsError = false;
			}
		}
	}
}
