/*
 * Shows the questions for a resource in a hybrid web view and can switch the view to related
 * questions. The constructor wires up a view model and subscribes to LoadFinished once. As a
 * result, every finished load clears the busy flags and registers a playMedia callback, which
 * fetches media info and opens the video player. OnAppearing loads the questions URL once, guarded
 * by FirstLoad, after its offline and missing-resource checks. The RelevantQuestions button
 * handler reloads the same web view with a different URL.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    public partial class ResourceItemQuestionPage : ContentPage
    {
        ResourceItemQuestionViewModel ViewModel =>
            BindingContext as ResourceItemQuestionViewModel;

        public ResourceItemQuestionPage(ZenreVia.Model.View_Resource resItem)
        {
            InitializeComponent();
            this.BindingContext = new ResourceItemQuestionViewModel();

            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            ViewModel.ResItem = resItem;

            if (Device.OS == TargetPlatform.Windows && Device.Idiom != TargetIdiom.Desktop)
            {
                this.hybridWebView.IsVisible = true;
            }

            // This subscription is never removed, so the handler runs after every load, including
            // loads started by RelevantQuestions_OnClicked.
            this.hybridWebView.LoadFinished += hybridWebView_LoadFinished;

        }

        private void hybridWebView_LoadFinished(object sender, EventArgs e)
        {
            ViewModel.IsBusy = false;
            ViewModel.IsNotBusy = true;

            // The callback is registered again under the same name on each finished load.
            hybridWebView.RegisterCallback("playMedia", (string id) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    long resId = 0;
                    // A non-numeric id leaves resId at 0, and the request is still made.
                    long.TryParse(id, out resId);
                    var content = new Dictionary<string, object>();
                    content.Add("resourceId", resId);
                    var result = await Common.WebApi.GetAsync<ZenreVia.Model.View_Resource>("http://contents.learnportal.example", "Resource/ResourceInfo", content);
                    if (result.ResponseResult != null)
                    {
                        string MediaFile = result.ResponseResult.MediaFile;

                        // The watermarked file is used whenever MediaFile_water is non-empty.
                        if (!string.IsNullOrEmpty(result.ResponseResult.MediaFile_water))
                            MediaFile = result.ResponseResult.MediaFile_water;

                        MediaFile = MediaFile + "&access_token=" + App.DataModel.Token.AccessToken;
                        // Android and Windows present the player modally; every other platform
                        // pushes it.
                        if (Xamarin.Forms.Device.OS == Xamarin.Forms.TargetPlatform.Android ||
                                    Xamarin.Forms.Device.OS == Xamarin.Forms.TargetPlatform.Windows)
                        {
                            await Navigation.PushModalAsync(new VideoPlayerPage(MediaFile, result.ResponseResult.HeadTitle));
                        }
                        else
                        {
                            await Navigation.PushAsync(new VideoPlayerPage(MediaFile, result.ResponseResult.HeadTitle));
                        }
                    }
                });
            });
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (ViewModel.FirstLoad)
                return;

            // Offline is checked before the missing resource, and either return skips setting
            // FirstLoad, so both checks run again on the next appearance.
            if (ViewModel.IsOffline)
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

                // Busy is raised on the main thread before the Uri changes; the LoadFinished
                // handler lowers it again.
                ViewModel.IsBusy = true;
                ViewModel.IsNotBusy = false;

                await Task.Delay(0);

                // Load web content
                Uri uri = new Uri(
                    new Uri("http://www.learnportal.example"), $"App/ResourceQuestions/{ViewModel.ResItem.ResourceId}?access_token={Uri.EscapeDataString(App.DataModel.Token.AccessToken)}");


                this.hybridWebView.Uri = uri;

            });

            // This is set right after the load is queued, before the queued action runs.
            ViewModel.FirstLoad = true;

        }


        /// <summary>
        /// 搜索相关知识点
        /// </summary>
        private void RelevantQuestions_OnClicked(object sender, EventArgs e)
        {

            // ResItem must be non-null here, because ResourceId is read without a check.
            Device.BeginInvokeOnMainThread(async () =>
            {

                ViewModel.IsBusy = true;
                ViewModel.IsNotBusy = false;

                await Task.Delay(0);

                // Load web content
                Uri uri = new Uri(
                    new Uri("http://www.learnportal.example"), $"App/ResourceRelevantQuestions/{ViewModel.ResItem.ResourceId}?num=5&access_token={App.DataModel.Token.AccessToken}&t={DateTime.Now.Ticks}");

                this.hybridWebView.Uri = uri;

            });

        }

    }
}
