/*
 * Shows an image in a popup that closes on tap. The chat-message constructor requests a download
 * each time the page appears and listens on MessagingCenter, keyed by the message id, for progress
 * and for the downloaded file name. The URL constructor shows the image directly.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.ViewModels;
using ZenreVia.Models;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PopupImagePage : PopupPage
	{
		ChatMessage chatMessage;
		/// <summary>
		/// Set by the first file-name message and never cleared, so any later file-name message for
		/// the same id leaves ImagePath unchanged.
		/// </summary>
		bool isImageLoading;

		/// <summary>
		/// Null if BindingContext is not a PopupImageViewModel, so both constructors assign it
		/// before using this.
		/// </summary>
		PopupImageViewModel ViewModel
		{
			get { return BindingContext as PopupImageViewModel; }
		}

		/// <summary>
		/// 聊天图片
		/// </summary>
		/// <param name="chatMessage"></param>
		public PopupImagePage(ChatMessage chatMessage)
		{
			InitializeComponent();

			HasSystemPadding = false;
			IsAnimating = false;

			this.chatMessage = chatMessage;

			//Init View Model
			BindingContext = new PopupImageViewModel();

			//Set Navigation
			ViewModel.Navigation = Navigation;
			ViewModel.ContentPage = this;

			//Listen Message to update UI
			MessagingCenter.Subscribe<string>(this, $"{chatMessage.MsgId}_fileName", (string fileName) =>
			{
				// Subscriber callbacks may not run on the main thread, so view model updates are
				// marshalled there.
				Device.BeginInvokeOnMainThread(() =>
				{
					if (isImageLoading == true)
					{
						return;
					}
					isImageLoading = true;

					ViewModel.ImagePath = fileName;
				});
			});

			MessagingCenter.Subscribe<ChatMessageProgress>(this, $"{chatMessage.MsgId}", (ChatMessageProgress model) =>
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					ViewModel.Progress = model.Progress;
				});
			});



			//Tap image to exit
			var panContainer = this.FindByName<XamControls.PanContainer>("PanContainer1");
			panContainer.Tapped += (s, e) =>
			{
				Navigation.PopPopupAsync();
			};

			//Load Image by Message
			Appearing += PopupImagePage_Appearing;
		}

		/// <summary>
		/// 新闻图片
		/// </summary>
		/// <param name="url"></param>
		public PopupImagePage(string url)
		{
			InitializeComponent();

			HasSystemPadding = false;
			IsAnimating = false;

			//Init View Model
			BindingContext = new PopupImageViewModel();

			//Set Navigation
			ViewModel.Navigation = Navigation;
			ViewModel.ContentPage = this;

			// No download runs for a URL, so progress starts at 1.
			ViewModel.Progress = 1;
			ViewModel.ImagePath = url;

			//Tap image to exit
			var panContainer = this.FindByName<XamControls.PanContainer>("PanContainer1");
			panContainer.Tapped += (s, e) =>
			{
				Navigation.PopAllPopupAsync();
			};
		}

		/// <summary>
		/// Download results come back through the constructor's subscriptions.
		/// </summary>
		private void PopupImagePage_Appearing(object sender, EventArgs e)
		{
			//Download Image
			DependencyService.Get<Services.IJiguang>().DownImageMessage(chatMessage.MsgId);
		}
	}
}
