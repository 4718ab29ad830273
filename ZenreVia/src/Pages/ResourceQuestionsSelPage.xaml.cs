/*
 * Lets the user pick questions from a hybrid web view into the question collection passed in, with
 * a cap of 20. The constructor wraps that collection in a view model, hands it the page and its
 * navigation, and looks up named controls. When the web view finishes loading, three script
 * callbacks are registered, each run on the main thread. One enables or disables the next-page
 * button from a count, and two add or remove questions and renumber their titles. Tapping a
 * table-of-contents item hides the table and passes the item to the view model.
 */
namespace ZenreVia.Pages {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;
	
	
	public partial class ResourceQuestionsSelPage : global::Xamarin.Forms.ContentPage {
		
		public global::Xamarin.Forms.ContentView TocView;
		
		public global::ZenreVia.Controls.TocPathLayout TocPathView;
		
		private global::Xamarin.Forms.ScrollView tocScrollView;
		
		private global::Xamarin.Forms.StackLayout tocStackLayout;
		
		private global::XamControls.HybridWebView webView;
		
		/// <summary>
		/// Yields null if BindingContext holds another type; the constructor sets it before any
		/// handler is attached.
		/// </summary>
		private global::ZenreVia.ViewModels.ResourceQuestionsSelViewModel ViewModel {
			get {
				return this.BindingContext as global::ZenreVia.ViewModels.ResourceQuestionsSelViewModel;
			}
		}
		
		public ResourceQuestionsSelPage(global::System.Collections.ObjectModel.ObservableCollection<global::ZenreVia.Models.Inform.Question> questions) {
			this.InitializeComponent();
			this.BindingContext = new global::ZenreVia.ViewModels.ResourceQuestionsSelViewModel(questions);
			this.ViewModel.Navigation = this.Navigation;
			this.ViewModel.ContentPage = this;
			this.ViewModel.IsBusy = false;
			this.ViewModel.TocVisible = false;
			this.TocView = this.FindByName<ContentView>("TocContentView");
			this.TocPathView = this.FindByName<ZenreVia.Controls.TocPathLayout>("TocPathLayout");
			this.tocScrollView = this.FindByName<ScrollView>("TocScrollView");
			this.tocStackLayout = this.FindByName<StackLayout>("TocStackLayout");
			this.tocScrollView.LayoutChanged += this.TocScrollView_LayoutChanged;
			this.webView = this.FindByName<XamControls.HybridWebView>("hybridWebView");
			// The web view is forced visible only on UWP outside the TV idiom.
			if (((global::Xamarin.Forms.Device.RuntimePlatform == "UWP") 
						&& (global::Xamarin.Forms.Device.Idiom != global::Xamarin.Forms.TargetIdiom.TV))) {
				this.webView.IsVisible = true;
			}
			this.webView.LoadFinished += this.hybridWebView_LoadFinished;
		}
		
		private void TocScrollView_LayoutChanged(object sender, global::System.EventArgs e) {
			// Scrolls to the end of the path on every layout change so the newest entry stays in
			// view; the task is not awaited.
			this.tocScrollView.ScrollToAsync(this.tocStackLayout, ScrollToPosition.End, true);
		}
		
		private void hybridWebView_LoadFinished(object sender, global::System.EventArgs e) {
			this.ViewModel.IsBusy = false;
			this.ViewModel.IsNotBusy = true;
			this.webView.RegisterCallback("questionCount", (id) => Device.BeginInvokeOnMainThread(async () => {
				await Task.Delay(0);
				int count;
				// An unparseable id gives 0, which is below any positive PageSize. With a page
				// size of 10, a count of 7 greys the icon and disables Next, while a count of 10
				// enables it.
				int.TryParse(id, out count);
				var nextImg = this.FindByName<global::XamControls.ImageTap>("NextImg");
				if (count < this.ViewModel.PageSize) {
					nextImg.Source = "rightcircle1.png";
					this.ViewModel.NextEnable = false;
				}
				else {
					nextImg.Source = "rightcircle.png";
					this.ViewModel.NextEnable = true;
				}
			}));
			this.webView.RegisterCallback("addQuestion", (id) => Device.BeginInvokeOnMainThread(async () => {
				await Task.Delay(0);
				long questionId;
				long.TryParse(id, out questionId);
				// With 3 questions, the new one gets title "4". At 20, only the alert shows.
				if (this.ViewModel.Questions.Count >= 20) {
					await this.DisplayAlert("信息", string.Format("习题数不能超过 {0} 个！", 20), "确定");
					return;
				}
				this.ViewModel.Questions.Add(new Models.Inform.Question() {Qid = questionId, Title = (this.ViewModel.Questions.Count + 1).ToString()});
			}));
			this.webView.RegisterCallback("removeQuestion", (id) => Device.BeginInvokeOnMainThread(async () => {
				await Task.Delay(0);
				long questionId;
				long.TryParse(id, out questionId);
				// Removes the first match only. Every remaining item is then renumbered from 1, so
				// removing the second of three leaves "1" and "2".
				var item = this.ViewModel.Questions.FirstOrDefault(m => m.Qid == questionId);
				if (item != null) {
					this.ViewModel.Questions.Remove(item);
				}
				var count = 1;
				foreach (var it in this.ViewModel.Questions) {
					it.Title = count.ToString();
					count++;
				}
			}));
		}
		
		private async void TocListView_OnItemTapped(object sender, ItemTappedEventArgs e) {
			// The table is hidden before the await, and items that are not TocPath are ignored.
			this.ViewModel.TocVisible = false;
			var toc = e.Item as Models.TocPath;
			if (toc != null) {
				await this.ViewModel.ChangeTocAsync(toc);
			}
		}
	}
}
