/*
 * Lists View_User_Attention entries and opens a ResourcePage for a tapped entry, using its user id
 * and name. A connectivity event keeps IsInline, IsError and IsListView in step with the network.
 * Going online reloads the data; going offline hides the list and shows the error state. On
 * appearing, the page applies the same flags from the current IsInline, loads data once, and then
 * calls CheckRefresh.
 */
using System;
using System.Threading.Tasks;
using Plugin.Connectivity;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using ZenreVia.Model;

namespace ZenreVia.Pages
{
	/// <summary>
	/// 老师页面
	/// </summary>
	public partial class StudentTeacherPage : ContentPage
	{
		/// <summary>
		/// 获取视图模型
		/// </summary>
		StudentTeacherViewModel ViewModel => this.BindingContext as StudentTeacherViewModel;

		/// <summary>
		/// 构造函数
		/// </summary>
		public StudentTeacherPage()
		{
			// 初始化Xaml
			this.InitializeComponent();

			var VM = new StudentTeacherViewModel();
			// 绑定数据
			this.BindingContext = VM;
			VM.Navigation = base.Navigation;
			VM.ContentPage = this;

			//监听网络状态
			CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;
		}

		/// <summary>
		/// 事件 - 网络状态发生了变化
		/// </summary>
		async void Current_ConnectivityChanged(object sender, Plugin.Connectivity.Abstractions.ConnectivityChangedEventArgs e)
		{
			// Coming back online reloads with ExecuteLoadData(true) whatever FirstLoad holds.
			this.ViewModel.IsInline = e.IsConnected;

			if (this.ViewModel.IsInline)
			{
				this.ViewModel.IsError = false;
				this.ViewModel.IsListView = true;

				await this.ViewModel.ExecuteLoadData(true);
			}
			else
			{
				this.ViewModel.IsError = true;
				this.ViewModel.IsListView = false;
			}
		}

		/// <summary>
		/// 事件 - 页面显示
		/// </summary>
		protected async override void OnAppearing()
		{
			base.OnAppearing();

			App.DataModel.Configuration.HasAppearing = true;

			// IsInline here is whatever the view model holds or the last connectivity event set.
			if (this.ViewModel.IsInline)
			{
				this.ViewModel.IsError = false;
				this.ViewModel.IsListView = true;
			}
			else
			{
				this.ViewModel.IsError = true;
				this.ViewModel.IsListView = false;
			}

			await Task.Delay(10);

			if (this.ViewModel != null && this.ViewModel.CanLoadMore)
			{
				if (!this.ViewModel.IsBusy)
				{
					if (this.ViewModel.FirstLoad == false)
					{
						await this.ViewModel.ExecuteLoadData(true);
						this.ViewModel.FirstLoad = true;
					}

					// CheckRefresh runs on every appearance that passes the checks, including the
					// first one right after the initial load.
					await this.ViewModel.CheckRefresh();
				}
			}
		}

        private async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = this.ListTeacherView.SelectedItem as View_User_Attention;
            if (item != null)
            {
                // Uses the teacher constructor, so the ResourcePage lists resources by Add_UserId
                // and takes Add_Name as its title.
                await Navigation.PushAsync(new ResourcePage(item.Add_UserId, item.Add_Name));
            }
        }
    }
}
