/*
 * Shows a resource's questions in a hybrid web view and plays the resource's media when the page's
 * script calls back with an id. The constructor gives the page a new view model holding
 * navigation, the page and the resource, then hooks the web view's load event. On first
 * appearance, OnAppearing checks the network and resource, sets the busy flags and points the web
 * view at the questions URL with the access token. Each finished load clears the busy flags and
 * registers the "playMedia" callback, which asks the server for the resource's media and opens a
 * player by platform. The button handler reloads the web view with a related-questions URL.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;
using System.Net.Http;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using XamControls.Helpers;
using ZenreVia.Services;
using XamControls;
using ZenreVia.Helpers;

namespace ZenreVia.Pages
{
	public partial class ResourceItemQuestionPage : ContentPage
	{
		private HybridWebView webView;
		private ResourceItemQuestionViewModel ViewModel => BindingContext as ResourceItemQuestionViewModel;
		public ResourceItemQuestionPage(View_Resource resItem)
		{
			InitializeComponent();
			BindingContext = new ResourceItemQuestionViewModel();
			ViewModel.Navigation = this.Navigation;
			ViewModel.ContentPage = this;
			ViewModel.ResItem = resItem;
			webView = this.FindByName<HybridWebView>("hybridWebView");
            // This is the only visibility change made here, and only on UWP when not on desktop.
            if(Device.RuntimePlatform == "UWP" && Device.Idiom != TargetIdiom.Desktop){
                webView.IsVisible = true;
            }
			webView.LoadFinished += hybridWebView_LoadFinished;
		}

		void hybridWebView_LoadFinished(object sender, EventArgs e)
		{
			ViewModel.IsBusy = false;
            ViewModel.IsNotBusy = true;

			// This runs after every finished load, including reloads started by the
			// related-questions button.
			webView.RegisterCallback("playMedia", (id) => {
				Device.BeginInvokeOnMainThread(async () =>
				 {
				 	long resId;
				 	// If the id does not parse, resId stays 0 and the request still goes out with
				 	// 0.
				 	long.TryParse(id, out resId);
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    
                    var param = new Dictionary<string, object>();
                    param.Add("resourceId", resId);
				 	param.Add("cliendIp", App.DataModel.ClientId);
				 	param.Add("access_token", App.DataModel.Token.AccessToken);
				 	var apiResponse = await WebApi.GetAsync<View_Resource>(App.DataModel.AuthHelper.ResourceServer, "Resource/VisitResource", param);
				 	if (apiResponse.ResponseResult != null)
				 	{
						string mediaFile = apiResponse.ResponseResult.MediaFile;
						// A non-empty watermarked file is used instead of the plain media file.
						if (!string.IsNullOrEmpty(apiResponse.ResponseResult.MediaFile_water))
						{
							mediaFile = apiResponse.ResponseResult.MediaFile_water;
						}
                        // The token is joined with "&", so it is added as a further query
                        // parameter after whatever the media URL already holds.
                        mediaFile = mediaFile + "&access_token=" + App.DataModel.Token.AccessToken;
                        mediaFile = mediaFile.Replace("http://", "https://");
						if(Device.RuntimePlatform == "UWP")
						{
							await Navigation.PushModalAsync(new Pages.VideoPlayerPage(mediaFile, apiResponse.ResponseResult.HeadTitle));
						}
						else if(Device.RuntimePlatform == "Android")
						{
							DependencyService.Get<IVideo>().Open(mediaFile);
						}
						else if(Device.RuntimePlatform == "iOS")
						{
							var photoList = new List<ZenreVia.PhotoView.Photo>();
						                    photoList.Add(new ZenreVia.PhotoView.Photo
						                    {
                                                URL = apiResponse.ResponseResult.MediaImageUrl,
                                                VideoUrl = mediaFile,
						                        Title = "",
						                        PhotoType = ZenreVia.PhotoView.PhotoType.Video
						                    });
						                    Utility.ShowVideo(photoList,this);
						}
				 	}
				 });
			});
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// FirstLoad is only set at the end of this method, so later appearances keep the page
			// already loaded.
			if (ViewModel.FirstLoad)
			{
				return;
			}
			// The offline and missing-resource branches return before FirstLoad is set, so the
			// checks run again on the next appearance.
			if(ViewModel.IsOffline)
			{
				ViewModel.IsBusy = false;
				ViewModel.IsNotBusy = false;
				ViewModel.IsError = true;
                ViewModel.ErrorMessage = "需要连接网络！";
                return;
			}
			if (ViewModel.ResItem == null)
			{
                ViewModel.IsNotBusy = false;
                ViewModel.IsError = true;
                ViewModel.ErrorMessage = "获取的资源不存在！";
                return;
			}

			Device.BeginInvokeOnMainThread(async () =>
			 {
                 ViewModel.IsBusy = true;
                 ViewModel.IsNotBusy = false;

				 await Task.Delay(0);
				 Uri appUri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl),
				                      string.Format("App/ResourceQuestions/{0}?access_token={1}", ViewModel.ResItem.ResourceId, App.DataModel.Token.AccessToken));

				 webView.Uri = appUri;
			 });
			ViewModel.FirstLoad = true;

		}
		void RelevantQuestions_OnClicked(object sender, EventArgs e)
		{
			if (ViewModel.ResItem == null)
			{
				return;
			}
			Device.BeginInvokeOnMainThread(async () =>
			 {
                 ViewModel.IsBusy = true;
                 ViewModel.IsNotBusy = false;

				 await Task.Delay(0);
				 Uri appUri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl),
				                      string.Format("App/ResourceRelevantQuestions/{0}?num=5&access_token={1}&t={2}", ViewModel.ResItem.ResourceId,
                                                    App.DataModel.Token.AccessToken,
                                                    DateTime.UtcNow.Ticks.ToString()));

				 webView.Uri = appUri;
			 });
		}
	}
}
