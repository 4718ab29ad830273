/*
 * Shows a popup that loads its data through a PopupSelectCourseViewModel each time it appears and
 * passes tapped TocPath items to that view model. Closing it by tapping the background first sends
 * a "SelectedCourse" message with a null result, then pops the popup. Whenever the path scroll
 * view's layout changes, it scrolls to its end.
 */
using Rg.Plugins.Popup.Pages;
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Models;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupSelectCoursePage : PopupPage
    {
        /// <summary>
        /// This is null if BindingContext holds anything other than a PopupSelectCourseViewModel.
        /// </summary>
        PopupSelectCourseViewModel ViewModel => BindingContext as PopupSelectCourseViewModel;

        public PopupSelectCoursePage()
        {
            InitializeComponent();
            IsAnimationEnabled = true;
            CloseWhenBackgroundIsClicked = true;
            //设定popup背景按钮
            this.BackgroundClicked += async (s, e) =>
            {
                //发送未选择课程事件
                MessagingCenter.Send<App, SelectedResult>((App)Application.Current, "SelectedCourse", null);
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();

            };

            //创建ViewModel
            this.BindingContext = new PopupSelectCourseViewModel();
            //关联Navigation
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;

            //布局变动时，滚动到最后
            PathScrollView.LayoutChanged += (sender, e) =>
            {
                // Keeps the newest path entry in view; the scroll task is not awaited.
                PathScrollView.ScrollToAsync(PathLayout, ScrollToPosition.End, true);
            };

        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, not only the first, with false as the argument.
            await ViewModel.ExecuteLoadDataAsync(false);
        }

        private async void DetailListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps on items that are not a TocPath are ignored.
            if(e.Item is TocPath item)
            {
                await ViewModel.ChangeTocAsync(item);
            }
        }
    }
}
