/*
 * Backs the username/password login page. LoginCommand passes the bound UserName and Password to
 * Login, which validates them and asks the configuration to log in. On success it fetches bag
 * items and pops back to the previous page. IsBusy and BtnEnabled are toggled around the request
 * so the button stays disabled while it runs, and failures re-enable it. WebLoginCommand replaces
 * this page with the web login page instead.
 */
using System;
using ZenreVia.Common;
using System.Threading.Tasks;
using ZenreVia.Pages;
using Xamarin.Forms;
using ZenreVia.Model;

namespace ZenreVia.ViewModels
{
	public class LoginOwnerPasswordViewModel : BaseViewModel
	{
		#region Fields
		bool _allowWebLogin;
		bool _btnEnabled;
		string _userName, _password;


		Command _loginCommand;
		Command _webLoginCommand;
		#endregion



		public LoginOwnerPasswordViewModel ()
		{
			Title = "登录";
			Icon = "Login01.png";
			_btnEnabled = true;
		}

		#region Properties
		public bool AllowWebLogin
		{
			get { return _allowWebLogin; }
			set	{ SetProperty (ref _allowWebLogin, value, "AllowWebLogin"); }
		}

		public bool BtnEnabled
		{
			get { return _btnEnabled; }
			set	{ SetProperty (ref _btnEnabled, value, "BtnEnabled"); }
		}
		public string UserName
		{
			get { return _userName; }
			set	{ SetProperty (ref _userName, value, "UserName"); }
		}
		public string Password
		{
			get { return _password; }
			set	{ SetProperty (ref _password, value, "Password"); }
		}
		#endregion

		#region Commands

		/// <summary>
		/// Command to perfrom login
		/// </summary>
		public Command LoginCommand {
			get
			{
				return _loginCommand ?? (_loginCommand = new Command(
					async () => {
						await Login(_userName,_password);	
					})); 
			}
		}

		/// <summary>
		/// The checks run in order: network (IsInline), then empty username, then empty password.
		/// The first one that fails shows an alert and returns before any busy state is set, so
		/// BtnEnabled stays true.
		/// </summary>
		public async Task Login(string username,string password)
		{
			if (!IsInline)
			{
				await ContentPage.DisplayAlert("错误","你还没有连接上网络！", "确定");
				return;  
			}
			if (string.IsNullOrEmpty (username))
			{
				await ContentPage.DisplayAlert("错误", "用户名不能为空！", "确定");
				return;
			}
			if (string.IsNullOrEmpty (password))
			{
				await ContentPage.DisplayAlert("错误", "密码不能为空！", "确定");
				return;
			}


			// Show activity indicator and disable login button
			IsBusy = true;
			BtnEnabled = false;
			OnPropertyChanged ("Login");

			// Awaiting Delay(0) completes synchronously, so the request below starts without
			// yielding.
			await Task.Delay(0);

			try
			{
				var loginResult = await App.DataModel.Configuration.Login(username, password);
				// Request up-to-date configuration
                if (loginResult)
				{
					await App.DataModel.GetAndSaveBagItems();
					App.DataModel.Configuration.HasChanged = true;		// Ensure we reload home page when we return

					// Return to previous page
					await Navigation.PopAsync();
				}
				else
				{
					await ContentPage.DisplayAlert ("登录错误","用户名或密码不正确！", "确定");
					App.DataModel.Configuration.HasChanged = true;		// Ensure we reload home page when we return
					BtnEnabled = true;
				}

			}
			catch (Exception ex)
			{
					await ContentPage.DisplayAlert ("系统错误", ex.Message, "确定");
				// After an exception the stored tokens are cleared and saved, leaving the user
				// logged out; IsBusy is then reset below, as on the other paths.
				App.DataModel.Configuration.CurrentUser.AccessToken= "";
				App.DataModel.Configuration.CurrentUser.RefreshToken = "";
				await App.DataModel.Configuration.CurrentUser.Save();
				BtnEnabled = true;
			}
			IsBusy = false;
		}

		/// <summary>
		/// Opens a web page to login
		/// </summary>
		/// <value>The web login command.</value>
		public Command WebLoginCommand {
			get {
				return _webLoginCommand ?? (_webLoginCommand = new Command(
					() => {
						// Navigation is marshalled to the main thread. The web page is pushed
						// first and this page is then removed, so going back from the web page
						// skips this one.
						Device.BeginInvokeOnMainThread(async () => {
							// Push login web page 
							await Navigation.PushAsync(new LoginWebPage());

						 	// Remove this page from the navigation stack
							Navigation.RemovePage(ContentPage);
						});
					})); 
			}
		}




		#endregion


	
	}
}
