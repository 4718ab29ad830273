/*
 * Page for adding or removing teachers; it hands the view model the course picker and the search
 * bar so the model can use them directly. Data loads once on appearing, and a tapped attention
 * control passes its int parameter to TeacherAddOrDel.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
	public partial class StudentTeacherAddPage : ContentPage
	{
		/// <summary>
		/// 获取视图模型
		/// </summary>
		StudentTeacherAddViewModel ViewModel => this.BindingContext as StudentTeacherAddViewModel;

		/// <summary>
		/// 构造函数
		/// </summary>
		public StudentTeacherAddPage()
		{
			// 初始化Xaml
			this.InitializeComponent();

			var VM = new StudentTeacherAddViewModel();
			// 绑定数据
			this.BindingContext = VM;
			VM.Navigation = base.Navigation;
			VM.ContentPage = this;
			VM.PickerCourse = PickerCourse;
			VM.SearchBar = TxtSearch;

			// The picker prompt is left empty on Windows and shown on every other platform.
			if (Device.OS == TargetPlatform.Windows)
			{
				this.PickerCourse.Title = "";
			}
			else
			{
				this.PickerCourse.Title = "选择课程";
			}
		}

		/// <summary>
		/// 事件 - 页面显示
		/// </summary>
		protected async override void OnAppearing()
		{
			base.OnAppearing();

			if (this.ViewModel != null && this.ViewModel.CanLoadMore)
			{
				if (!this.ViewModel.IsBusy)
				{
					// FirstLoad becomes true only after the awaited load completes, so a load that
					// throws leaves it false and the next appearance tries again.
					if (this.ViewModel.FirstLoad == false)
					{
						await this.ViewModel.ExecuteLoadData(true);
						this.ViewModel.FirstLoad = true;
					}
				}
			}
		}

		/// <summary>
		/// 事件 - 添加或删除老师
		/// </summary>
		async void Attention_OnTapped(object sender, EventArgs e)
		{
			var arg = e as TappedEventArgs;
			if (arg != null)
			{
				// The cast requires the tap parameter to be a boxed int; any other value throws
				// InvalidCastException.
				await this.ViewModel.TeacherAddOrDel((int)arg.Parameter);
			}
		}
	}
}
