/*
 * Backs the orders page. Each command resolves a path against the auth helper's RedirectUrl, adds
 * the current access token as a query parameter, and pushes a WebPage for the result. The
 * activate-card command pushes the in-app consumables page instead unless ActivateCardText equals
 * the card activation label. Each command is created on first read and cached in its field.
 */
using System;
using Xamarin.Forms;
using ZenreVia.Common;
using ZenreVia.Models;
using ZenreVia.Pages;

namespace ZenreVia.ViewModels
{
	public class OrderViewModel : BaseViewModel
	{
		/// <summary>
		/// Taken from App.DataModel at construction, so it is null if the view model is built
		/// before OnStart has run; the commands read App.DataModel directly.
		/// </summary>
		DataModel dataModel;

		public bool FirstLoad { get; set; }

		public OrderViewModel() 
		{
			dataModel = App.DataModel;
			Title = "我的订单";
			Icon = "SalesOrder.png";
		}
		string  _badgeText;
		public string BadgeText 
		{ 
			get { return _badgeText;}
			set
			{
				SetProperty (ref _badgeText, value, "BadgeText");
				OnPropertyChanged("BadgeText");
			}

		}
		string _jeText;
		public string JeText
		{
			get { return _jeText; }
			set
			{
				SetProperty(ref _jeText, value, "JeText");
				OnPropertyChanged("JeText");
			}
		}

		string _activateCardText;

		public string ActivateCardText
		{
			get { return _activateCardText; }
			set { SetProperty(ref _activateCardText, value, "ActivateCardText"); }
		}

		Command _activateCardCommand;
		public Command ActivateCardCommand
		{
			get
			{
				return _activateCardCommand ?? (_activateCardCommand = new Command(
					async () =>
					{
						// This is an exact string comparison, so any other text, including null,
						// takes the in-app purchase branch.
						if (ActivateCardText == "激活卡/充值卡")
                        {
                            // new Uri(base, relative) resolves the path against the base and
                            // replaces the base's last path segment unless the base ends with a
                            // slash.
                            Uri newUri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), string.Format("App/CardActivate/?access_token={0}", App.DataModel.Token.AccessToken));
							await Navigation.PushAsync(new WebPage(newUri,"激活卡/充值卡"));
						}
						else
						{
							await Navigation.PushAsync(new IAPConsumablesPage());
						}
	
					})); ;
			}
		}

		Command _orderListCommand;
		public Command OrderListCommand
		{
			get
			{
				return _orderListCommand ?? (_orderListCommand = new Command(
					async () =>
					{
                        // Requests the first page of orders at 50 per page.
                        Uri newUri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), string.Format("App/OrderList/0?page=1&pagesize=50&access_token={0}", App.DataModel.Token.AccessToken));
                        await Navigation.PushAsync(new WebPage(newUri,"订单"));

					})); ;
			}
		}

		Command _toCheckoutCommand;
		public Command ToCheckoutCommand
		{
			get
			{
                return _toCheckoutCommand ?? (_toCheckoutCommand = new Command(
                    async () =>
                    {
                        Uri newUri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), string.Format("App/ToCheckout/?access_token={0}", App.DataModel.Token.AccessToken));
						await Navigation.PushAsync(new WebPage(newUri,"结算"));
					})); ;
			}
		}

		Command _userJeCommand;
		public Command UserJeCommand
		{
			get
			{
                return _userJeCommand ?? (_userJeCommand = new Command(
					async () =>
					{
                        Uri newUri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), string.Format("App/UserJeM/?access_token={0}", App.DataModel.Token.AccessToken));
						await Navigation.PushAsync(new WebPage(newUri,"账单详情"));
					})); ;
			}
		}
	}
}
