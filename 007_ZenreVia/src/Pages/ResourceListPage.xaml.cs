/*
 * Shows a list of resources bound to a ResourceViewModel, set up by one of two constructors. One
 * takes a course bag item and can switch the page into search mode; the other takes a teacher's
 * user id and a title. Each time the page appears, it asks the view model to refresh, but only
 * when more can be loaded and no load is running. Tapping an item first checks access through
 * App.DataModel. Allowed items open in ResourceItemPage; otherwise a purchase web page opens with
 * the resource id and access token in its query.
 */
using System;
using Plugin.Connectivity;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using ZenreVia.Model;
using ZXing.Mobile;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using ZXing;

namespace ZenreVia.Pages
{
	public partial class ResourcePage : ContentPage
	{
		/// <summary>
		/// 获取视图模型
		/// </summary>
		ResourceViewModel ViewModel => this.BindingContext as ResourceViewModel;

		/// <summary>
		/// 构造函数
		/// </summary>
		public ResourcePage(Course_Book_Show bagItem, bool issearch = false)
		{
			// 初始化Xaml
			this.InitializeComponent();

			// The view model receives the page's navigation and the page itself, so it can push
			// pages and reach the page's controls.
			var VM = new ResourceViewModel();
			// 绑定数据
			this.BindingContext = VM;
			VM.Navigation = base.Navigation;
			VM.ContentPage = this;
			VM.IsBusy = false;


            // Search mode hands the search bar to the view model, marks data as already loaded and
            // clears the toolbar. SearchWait is shown only on WinPhone and Windows.
            if (issearch)
            {
                VM.SearchBar = TxtSearch;
                VM.FirstLoad = true; //已经加载过数据
                VM.IsSearch = true; //设置为搜索模式
				VM.Title = "微课搜索";
				// 清除工具栏
				{
					this.ToolbarItems.Clear();
				}

                if ( Device.OS == TargetPlatform.WinPhone || Device.OS == TargetPlatform.Windows)
                {
                    SearchWait.IsVisible = true;
                }
                else
                {
                    SearchWait.IsVisible = false;
                }
            }
            else
            {
                VM.FirstLoad = false; //注意一定要改成false, 以便重新载入
                VM.IsSearch = false;
            }
            VM.SelectedBagItem = bagItem;

        }


        public ResourcePage(int userid, string title)
        {
            // 初始化Xaml
            this.InitializeComponent();

            var VM = new ResourceViewModel();
            // 绑定数据
            this.BindingContext = VM;
            VM.Navigation = base.Navigation;
            VM.ContentPage = this;
            VM.FirstLoad = false; //注意一定要改成false, 以便重新载入
            VM.IsSearch = false;
            // 清除工具栏
            {
                this.ToolbarItems.Clear();
            }

            // ViewModel reads BindingContext, so these writes reach the new model only because
            // BindingContext was set above. This constructor leaves SelectedBagItem unset and
            // identifies the list by TeacherUserId instead.
            ViewModel.TeacherUserId = userid;
			ViewModel.Title = title;
		}

        /// <summary>
        /// 事件 - 页面显示
        /// </summary>
        protected async override void OnAppearing()
		{
			base.OnAppearing();

			// The null check covers a BindingContext that is not a ResourceViewModel, and the
			// IsBusy test keeps CheckRefresh from starting while another load runs.
			if (this.ViewModel != null && this.ViewModel.CanLoadMore)
			{
				if (!this.ViewModel.IsBusy)
				{
					await this.ViewModel.CheckRefresh();
				}
			}
		}

        /// <summary>
        /// 事件 - Item 点击
        /// </summary>
        private async void OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			if (this.ResourceListView.SelectedItem != null)
			{
				// The as cast yields null for any selected item that is not a View_Resource, and
				// reading ResourceId then throws NullReferenceException.
				var resId = (this.ResourceListView.SelectedItem as View_Resource).ResourceId;

				var isAccess = await App.DataModel.ResourceAllowAccess(resId);
				if (isAccess != 0)
				{
					await base.Navigation.PushAsync(new ResourceItemPage(this.ResourceListView.SelectedItem as View_Resource));
				}
				else
				{
					var url = new Uri(new Uri("https://www.learning.example"),
						string.Format("App/ResourceLearn_Res_Purchase/{0}?access_token={1}",
							(this.ResourceListView.SelectedItem as View_Resource).ResourceId,
							App.DataModel.Token.AccessToken));
					await base.Navigation.PushAsync(new WebPage(url, "需要购买"));
				}
			}
		}
	}
}
