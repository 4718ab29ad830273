/*
 * Backs the course-bag screen. It shows the bag groups held by the shared DataModel and offers
 * menu commands to scan a QR code, buy or pick courses, activate a card or remove a course.
 * Navigation commands set DataModel.HasChanged, so the next CheckRefresh recomputes the login and
 * error state and reloads through ExecuteLoadData. ExecuteLoadData fills the groups through
 * DataModel, sets the empty or list flags and picks the activation label for the platform.
 * CheckError derives IsLogin, IsError and ErrorMessage from Settings.UserId and IsInline, and it
 * runs once in the constructor.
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
	public class StudentBagViewModel : BaseViewModel {
		public bool FirstLoad { get; set; }
		ZXingScannerPage _scanPage;

		DataModel dataModel;

		public StudentBagViewModel() {
			this.dataModel = App.DataModel;
			this.Title = "网络课程";
			if (Device.RuntimePlatform == Device.iOS) {
				this.Icon = "book_learn.png";
			}
			this.IsEmpty = false;
			this.IsListView = true;
			CheckError ();

		}
		bool _isLogin;
		public bool IsLogin {
			get { return _isLogin; }
			set {
				// Keeps IsNotLogin the inverse of IsLogin for bindings that need the negated flag.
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
					// The scanner page is passed to QrScaning before it is pushed, so the page is
					// ready before it is shown.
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

					// HasChanged is set after the push completes, so CheckRefresh reloads the bag
					// when this view is shown again.
					await Navigation.PushAsync(new CourseBookPage(1, 0));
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
					await Navigation.PushAsync(new CourseBookPage(0, 0));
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
					// Compares against the exact label assigned in ExecuteLoadData, so the two
					// literals must stay identical. A match opens the card-activation web page;
					// any other label opens the in-app purchase page.
					if (ActivateCardText == "激活卡/充值卡") {
						// The relative path, with the access token as a query parameter, is
						// resolved against RedirectUrl under the standard Uri rules. A base
						// without a trailing slash has its last segment replaced.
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
				// The server's reply value is not inspected; once the call returns, the first
				// entry with a matching TocId is removed from its group, from the group list if
				// that group becomes empty, and from the local database.
				return _removeBookCommand ?? (_removeBookCommand = new Command<int> (async(tocId) => {
					await Task.Delay(0);
					try {
						WebApi.Init (App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
						Dictionary<string, object> jo = new Dictionary<string, object> ();
						jo.Add ("id", tocId);
						var res = await WebApi.GetAsync<long> (App.DataModel.AuthHelper.ResourceServer, "Course/AddOrDelBag", jo);
						foreach (var bookGroup in BagGroupItems) {
							var itemFind = bookGroup.FirstOrDefault (e => e.TocId == tocId);
							if (itemFind != null) {
								bookGroup.Remove (itemFind);
								if (bookGroup.Count == 0) {
									BagGroupItems.Remove (bookGroup);
								}
								await dataModel.Db.DeleteUser_Student_BagAsync (tocId);
								// Returning right after the removal ends the foreach over the
								// collection that was just modified.
								return;
							}
						}
					} catch {

					}
				}));
			}
		}

		public BagGroupList BagGroupItems {
			get {
				// Reading this property also hides the menu.
				IsShowMenu = false;
				return dataModel.BagGroupItems;
			}
		}

		public override async Task ExecuteLoadData(bool isrefresh = false) {
			IsShowMenu = false;

			IsBusy = true;
			bool error = false;
			// When offline, the populate call is always made with refresh set to false.
			if (!IsInline) {
				isrefresh = false;
			}
			try {
				await dataModel.PopulateBagItems (new System.Threading.CancellationToken (), isrefresh);
				// Both flags stay false when the user is not logged in, so neither the empty view
				// nor the list is shown.
				IsEmpty = (_isLogin && dataModel.BagGroupItems.Count == 0);
				IsListView = (_isLogin && dataModel.BagGroupItems.Count > 0);
			} catch {
				error = true;
			}
			if (error) {
				await ContentPage.DisplayAlert ("错误", "不能获取我的网络课程.", "确定");
			}
			IsBusy = false;
			// On iOS the recharge label is the default. It becomes the card-activation label only
			// when GetIOS_IAP_Product returns an item whose IsInline is true. Other platforms
			// always use the card-activation label.
			if (Device.RuntimePlatform == Device.iOS) {
				ActivateCardText = "泰微课充值";
				var item = await App.DataModel.GetIOS_IAP_Product();
				if (item != null && item.IsInline) {
					ActivateCardText = "激活卡/充值卡";
				}
			} else {
				ActivateCardText = "激活卡/充值卡";
			}
			dataModel.HasChanged = false;
		}
		public override async Task CheckRefresh() {
			if (dataModel.HasChanged) {
				CheckError ();
				await ExecuteLoadData (true);
			}
		}

		/// <summary>
		/// Offline is checked first, so its message wins over the not-logged-in message when both
		/// apply.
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
