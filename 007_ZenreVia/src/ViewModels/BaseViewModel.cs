/*
 * Provides the state that the app's view models share: title, busy and refresh flags, selection,
 * paging and an error state derived from two flags. IsInline and IsLogin start from network access
 * and the stored user id. A connectivity handler and the login, logout and login-fail messages
 * keep them current. Every change to either flag runs CheckError, which sets IsError and
 * ErrorMessage. Derived classes plug in by overriding ExecuteLoadDataAsync and the login hooks,
 * which the commands, the connectivity handler and the message subscriptions call.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
	public class BaseViewModel : ObservableObject
	{
		string _icon = null;
		bool _isBusy;
		bool _isRefreshing;
		bool _isLogin;
		bool _isInline;
		bool _isError;
		string _errorMessage;
		string _title = string.Empty;
		string _subtitle = string.Empty;

		ObservableCollection<object> _selectedItems = new ObservableCollection<object>();
		object _currentSelectedItem = null;
		CollectionLoadStatus _loadStatus;

		protected BaseViewModel()
		{
			IsLoadFinish = false;
			PageSize = 30;
			PageNumber = 1;
		
			// IsLogin is set before IsInline, so its CheckError still sees IsInline as false and
			// reports the network message. The IsInline assignment below then reruns CheckError
			// with both values in place.
			IsLogin = Settings.UserId > 0;
			var connectCurrent = Connectivity.NetworkAccess;
			IsInline = connectCurrent == NetworkAccess.Internet;

			// The instance is passed to a static method so that the handler captures it only
			// through a weak reference.
			SubscribeConnectivity(this);

			// Subscribes with the view model itself, so MessagingCenter holds it only weakly and a
			// view model no page uses any more can be collected.
			MessagingCenter.Subscribe<App, string>(this, "LoginSucceed", async (sender, model) =>
			{
				IsLogin = true;

				CheckError();
				await OnLoginSucceedAsync();
			});

			MessagingCenter.Subscribe<App, string>(this, "LogoutSucceed", async (sender, model) =>
			{
				IsLogin = false;
				CheckError();

				await OnLogoutSucceedAsync();
			});

			MessagingCenter.Subscribe<App, string>(this, "LoginFail", async (sender, model) =>
			{
				IsLogin = false;
				CheckError();
				await OnLoginFailAsync();
			});
		}

		public INavigation Navigation { get; set; }
		public Page ContentPage { get; set; }
		public bool IsLoadFinish {get; set;}
		public int PageSize { get; set; }
		public int PageNumber { get; set; }

		public string Title
		{
			get { return _title; }
			set { SetProperty(ref _title, value); }
		}
		public string Subtitle
		{
			get { return _subtitle; }
			set { SetProperty(ref _subtitle, value); }
		}
		public string Icon
		{
			get { return _icon; }
			set { SetProperty(ref _icon, value); }
		}

		public bool IsBusy
		{
			get { return _isBusy; }
			set { SetProperty(ref _isBusy, value); }
		}
				
		public bool IsRefreshing
		{
			get { return _isRefreshing; }
			set { SetProperty(ref _isRefreshing, value); }
		}

		public bool IsLogin
		{
			get { return _isLogin; }
			set
			{
				SetProperty(ref _isLogin, value);
				CheckError();
			}
		}

		public bool IsInline
		{
			get { return _isInline; }
			set
			{
				SetProperty(ref _isInline, value);
				CheckError();
			}
		}

		public bool IsError
		{
			get { return _isError; }
			set { SetProperty(ref _isError, value); }
		}
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { SetProperty(ref _errorMessage, value); }
		}

		public ObservableCollection<object> SelectedItems
		{
			get
			{
				return _selectedItems;
			}
			set
			{
				if (_selectedItems != value)
				{
					_selectedItems = value;
				}
			}
		}

		public object CurrentSelectedItem
		{
			get
			{
				return _currentSelectedItem;
			}

			set
			{
				SetProperty(ref _currentSelectedItem, value);
			}
		}

		public CollectionLoadStatus LoadStatus
		{
			get { return _loadStatus; }
			set { SetProperty(ref _loadStatus, value); }
		}

		Command loadItemsCommand = null;
		public Command LoadItemsCommand
		{
			get
			{
				// The command is built on first read and reused, so every binding gets the same
				// instance.
				return loadItemsCommand ?? (loadItemsCommand = new Command(async () =>
				{
					await ExecuteLoadDataAsync();
				}));
			}
		}

		public ICommand RefreshCommand
		{
			get
			{
				return new Command(async () =>
				{
					IsRefreshing = true;
					await ExecuteLoadDataAsync(true);
					IsRefreshing = false;
				}, CanExecuteRefreshCommand);
			}
		}

		protected bool CanExecuteRefreshCommand() => !IsBusy || !IsRefreshing;

		/// <summary>
		/// Loading more needs an idle view model, a page number past the first and loading not yet
		/// finished. While PageNumber is still 1 this returns false.
		/// </summary>
		protected bool CanExecuteMoreDataCommand() => !IsBusy && !IsRefreshing && PageNumber != 1 && !IsLoadFinish;

		protected bool CanExecuteRefreshArgCommand(object obj) => (!IsBusy || !IsRefreshing) && obj != null;

		/// <summary>
		/// The base version only refreshes the error state, and Task.Delay(0) completes at once, so
		/// overrides must supply the actual loading.
		/// </summary>
		public virtual async Task ExecuteLoadDataAsync(bool isrefresh = false)
		{
			CheckError();
			await Task.Delay(0);
		}

		public virtual async Task OnLoginSucceedAsync()
		{
			await Task.Delay(0);
		}

		public virtual async Task OnLogoutSucceedAsync()
		{
			await Task.Delay(0);
		}

		public virtual async Task OnLoginFailAsync()
		{
			await Task.Delay(0);
		}

		/// <summary>
		/// The network check comes before the login check, so being offline always gives the
		/// network message, even when logged out. IsError clears only when online and logged in,
		/// and ErrorMessage keeps its old text when IsError turns false.
		/// </summary>
		void CheckError()
		{
			if (!IsInline)
			{
				IsError = true;
				ErrorMessage = "对不起，需要连接网络！";
			}
			else if (!IsLogin)
			{
				IsError = true;
				ErrorMessage = "对不起，你还没有登录星课堂！";
			}
			else
				IsError = false;
		}

		static void SubscribeConnectivity(BaseViewModel owner)
		{
			var weakOwner = new WeakReference<BaseViewModel>(owner);
			// The handler is declared as null first so that the lambda can refer to itself when it
			// unsubscribes.
			EventHandler<ConnectivityChangedEventArgs> handler = null;
			handler = async (sender, e) =>
			{
				BaseViewModel target;
				// Once the view model has been collected, the handler removes itself on the next
				// connectivity event instead of staying registered.
				if (!weakOwner.TryGetTarget(out target))
				{
					Connectivity.ConnectivityChanged -= handler;
					return;
				}
				await target.OnConnectivityChangedAsync();
			};
			Connectivity.ConnectivityChanged += handler;
		}

		async Task OnConnectivityChangedAsync()
		{
			IsInline = Connectivity.NetworkAccess == NetworkAccess.Internet;
			CheckError();
			// Data is reloaded only when online and logged in, because in every other case
			// CheckError leaves IsError true.
			if (!IsError)
			{
				await ExecuteLoadDataAsync(false);
			}
		}

	}
}
