/*
 * Drives the detail view of one resource given to the constructor. The constructor builds a
 * playable media URL once, and that URL is captured by VideoPlayCommand. ExecuteLoadData then runs
 * GetUserAttention, which fetches the follow status of the resource's teacher, the rating, and the
 * comment count. CheckRefresh repeats that load only until it has succeeded once. TeacherCommand
 * toggles following the teacher and updates AttentionString from the server's answer.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Windows.Input;
using ZenreVia.Pages;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.PhotoView;
using XamControls.Helpers;
using Xamarin.Essentials;
using System.Threading.Tasks;

namespace ZenreVia.ViewModels
{
    public class ResourceItemDetailViewModel : BaseViewModel
    {
        private DataModel dataModel;
        private View_Resource _resItem;
        private string _attentionString;
        private string _videoUrl;
        private string _vidwoImageUrl;
        private int _rating;
        private bool _isAndroid;

        public bool FirstLoad { get; set; }

        public ResourceItemDetailViewModel(View_Resource resItem)
        {
            dataModel = App.DataModel;

            this.Title = "详细";
            _resItem = resItem;
            _attentionString = "+关注";
            string mediaFile = _resItem.MediaFile;
            if (!string.IsNullOrEmpty(_resItem.MediaFile_water))
            {
                mediaFile = _resItem.MediaFile_water;
            }
            mediaFile = mediaFile + "&access_token=" + App.DataModel.Token.AccessToken;
            mediaFile = mediaFile.Replace("http://", "https://");
            // On Android, VideoUrl stays empty and the preview image is bound instead, because
            // playback there goes through the IVideo dependency service. Other platforms get the
            // full media URL.
            if (Device.RuntimePlatform == Device.Android)
            {
                IsAndroid = true;
                VideoUrl = "";
                VidwoImageUrl = _resItem.MediaImageUrl;
            }
            else
            {
                IsAndroid = false;
                VideoUrl = mediaFile;
            }

            // The local mediaFile is captured, so later changes to ResItem do not change what
            // plays. UWP opens a modal player page, Android hands the URL to IVideo, and iOS shows
            // it as a single video Photo. Any other platform does nothing.
            VideoPlayCommand = new Xamarin.Forms.Command(async obj =>
            {
                if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.UWP)
                {
                    await Navigation.PushModalAsync(new VideoPlayerPage(mediaFile, this._resItem.HeadTitle));
                }
                else if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
                {
                    DependencyService.Get<Services.IVideo>().Open(mediaFile);
                }
                else if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
                {
                    var photoes = new List<Photo>()
                    {
                         new Photo()
                        {
                            URL = _resItem.MediaImageUrl,
                            VideoUrl = mediaFile,
                            Title = "",
                            PhotoType = PhotoType.Video
                        }
                    };
                    Utility.ShowVideo(photoes, this.ContentPage);
                }


            });


            // Calls the toggle endpoint for ResItem.UserId. A positive status means the teacher is
            // now followed, so the label offers cancelling. Zero or less restores "+关注". On an API
            // error the label is left unchanged.
            TeacherCommand = new Xamarin.Forms.Command(async obj =>
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var para = new Dictionary<string, object>() { };
                para.Add("teacherId", ResItem.UserId);
                var apiResult = await WebApi.GetAsync<long>(App.DataModel.AuthHelper.ResourceServer, "Course/AddOrdelTeacher", para);
                long status = 0;
                if (!apiResult.IsError)
                {
                    status = apiResult.ResponseResult;
                    if (status > 0)
                    {
                        AttentionString = "-取消关注";
                    }
                    else
                    {
                        AttentionString = "+关注";
                    }
                }
            });

        }

        #region Function Property


        public View_Resource ResItem
        {
            get { return _resItem; }
            set
            {
                SetProperty(ref _resItem, value);
            }
        }

        public string AttentionString
        {
            get { return _attentionString; }
            set
            {
                SetProperty(ref _attentionString, value);
            }
        }

        public string VideoUrl
        {
            get { return _videoUrl; }
            set
            {
                SetProperty(ref _videoUrl, value);
            }
        }

        public string VidwoImageUrl
        {
            get { return _vidwoImageUrl; }
            set
            {
                SetProperty(ref _vidwoImageUrl, value);
            }
        }

        public int Rating
        {
            get { return _rating; }
            set
            {
                SetProperty(ref _rating, value);
            }
        }

        public bool IsAndroid
        {
            get { return _isAndroid; }
            set
            {
                SetProperty(ref _isAndroid, value);
            }
        }

        public int OldRating { get; set; }

        /// <summary>
        /// Get-only and assigned once in the constructor.
        /// </summary>
        public ICommand VideoPlayCommand { get; }

        public ICommand TeacherCommand { get; }

        #endregion

        #region Function Command
        /// <summary>
        /// Returns without loading or setting FirstLoad when IsInline is false. Otherwise, once
        /// GetUserAttention completes, FirstLoad is set, so later CheckRefresh calls skip
        /// reloading.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
                return;

            await GetUserAttention();

            dataModel.HasChanged = false;
            FirstLoad = true;
        }

        /// <summary>
        /// Reloads only while FirstLoad is false, that is, until one ExecuteLoadData has passed the
        /// IsInline check.
        /// </summary>
        public override async Task CheckRefresh()
        {
            if (FirstLoad)
                return;

            await this.ExecuteLoadData(true);

        }

        #endregion

        #region Function Load Data 加载数据

        /// <summary>
        /// Three requests run in sequence: follow status, rating, then comment counts. Any
        /// exception is swallowed and ends the method, leaving the later requests unrun and the
        /// earlier results in place.
        /// </summary>
        public async Task GetUserAttention()
        {
            await Task.Delay(0);
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var para = new Dictionary<string, object>() { };
                para.Add("teacherId", ResItem.UserId);
                var apiResult = await WebApi.GetAsync<long>(App.DataModel.AuthHelper.ResourceServer, "Course/TeacherAttentionStatus", para);
                long status = 0;
                if (!apiResult.IsError)
                {
                    status = apiResult.ResponseResult;
                    if (status > 0)
                    {
                        AttentionString = "-取消关注";
                    }
                    else
                    {
                        AttentionString = "+关注";
                    }
                }

                para = new Dictionary<string, object>() { };
                para.Add("id", ResItem.ResourceId);
                var apiresult = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Course/GetRate", para);
                if (!apiresult.IsError)
                {
                    // A rating of zero or less leaves Rating as it was. A positive value is stored
                    // both in Rating and in OldRating.
                    if (apiresult.ResponseResult > 0)
                    {
                        Rating = apiresult.ResponseResult;
                        OldRating = Rating;
                    }
                }

                para = new Dictionary<string, object>() { };
                para.Add("categoryId", 0);
                para.Add("ids", ResItem.ResourceId);
                // Only a null result is checked here, not IsError. Each returned count whose
                // ContentId equals this resource's id is written to ResItem.CommentsCount.
                var apiResult2 = await WebApi.PostAsync<List<CommentCount>>(App.DataModel.AuthHelper.ResourceServer, "Comment/GetComments", para);
                if (apiResult2.ResponseResult != null)
                {
                    foreach (var comment in apiResult2.ResponseResult)
                    {
                        if (ResItem.ResourceId == comment.ContentId)
                        {
                            ResItem.CommentsCount = comment.CommentsCount;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion



        #region Command  我要评论
        private ICommand _commentCommand;

        public ICommand CommentCommand
        {
            get
            {
                // The resource comes from the command parameter, not from ResItem. A null
                // parameter does nothing.
                return _commentCommand ?? (_commentCommand = new Xamarin.Forms.Command<View_Resource>(
                                   async (View_Resource o) =>
                                   {
                                       if (o != null)
                                           await ((NavigableElement)ContentPage).Navigation.PushAsync(new ContentCommentPage(0, o.ResourceId, 0, o.HeadTitle));
                                   }));
            }
        }
        #endregion

    }
}
