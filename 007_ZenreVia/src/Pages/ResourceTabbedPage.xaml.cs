/*
 * Tabbed page for one course bag item whose title comes from the item's TocTitle. On first
 * appearance it loads the view model's data and then rebuilds its tabs: a ResourceLearnPage and a
 * non-search ResourcePage, both for the same item.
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
	/// 资源页面
	/// </summary>
	public partial class ResourceTabbedPage : TabbedPage
	{
		/// <summary>
		/// 获取视图模型
		/// </summary>
		ResourceTabbedViewModel ViewModel => this.BindingContext as ResourceTabbedViewModel;

		/// <summary>
		/// 构造函数
		/// </summary>
		public ResourceTabbedPage(Course_Book_Show bagItem)
		{
			// 初始化Xaml
			this.InitializeComponent();

			var VM = new ResourceTabbedViewModel();
			// 绑定数据
			this.BindingContext = VM;
			VM.Navigation = base.Navigation;
			VM.ContentPage = this;
			VM.SelectedBagItem = bagItem;
			// A null bagItem throws here, after the view model has already been bound.
			base.Title = bagItem.TocTitle;
		}

		/// <summary>
		/// 事件 - 页面显示
		/// </summary>
		protected async override void OnAppearing()
		{
			base.OnAppearing();

			App.DataModel.Configuration.HasAppearing = true;

			await Task.Delay(10);

			if (!this.ViewModel.FirstLoad)
			{
                try
                {
                    await this.ViewModel.ExecuteLoadData(false);

                    // Clearing before adding means a rebuild never stacks duplicate tabs.
                    this.Children.Clear();
                    this.Children.Add(new ResourceLearnPage(this.ViewModel.SelectedBagItem));
                    this.Children.Add(new ResourcePage(this.ViewModel.SelectedBagItem, false));

                }catch(Exception ex)
                {
                    await DisplayAlert("错误", ex.Message, "Ok");
                }

				// FirstLoad is set outside the try, so a failed load shows one alert and is not
				// retried on later appearances.
				this.ViewModel.FirstLoad = true;
			}
		}
	}
}
