/*
 * Shows a tabbed page for one resource whose data may need loading first. The constructor keeps
 * the ids and gives a new view model this page and its navigation. OnAppearing fetches the item
 * through the view model when needed, then rebuilds the four tabs or shows an alert.
 * GetIconAtIndex reads a tab's icon file by position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResourceItemTabbedPage : TabbedPage
    {
        private ResourceItemTabbedViewModel ViewModel => BindingContext as ResourceItemTabbedViewModel;
        public ResourceItemTabbedPage(long resourceId, int courseId)
        {
            InitializeComponent();

            App.DataModel.WaitVisitObjectStatue = null;
            BindingContext = new ResourceItemTabbedViewModel();
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;

            this.resourceId = resourceId;
            this.courseId = courseId;
        }

        private long resourceId;
        private int courseId;

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Task.Delay(0);
            App.DataModel.HasAppearing = true;
            // FirstLoad is set at the end even after an error, so a failed load is not retried
            // when the page appears again.
            if (ViewModel.FirstLoad)
                return;
            try
            {
                // Fetches only when no item is held and the id is positive, so an id of 0 goes
                // straight to the error alert.
                if (ViewModel.ResItem == null && resourceId > 0)
                {
                    await ViewModel.ExecuteLoadResourceInfo(resourceId, courseId);
                }
                if (ViewModel.ResItem != null)
                {
                    // Existing children are cleared so the four tabs rebuilt from ResItem are the
                    // only ones shown.
                    Children.Clear();
                    Children.Add(new ResourceItemDetailPage(ViewModel.ResItem));
                    Children.Add(new ResourceItemQuestionPage(ViewModel.ResItem));
                    Children.Add(new ResourceItemRelevancePage(ViewModel.ResItem));
                    Children.Add(new ResourceItemCommentPage(ViewModel.ResItem));
                }
                else
                {
                    await DisplayAlert("错误", "读取数据失败！", "确定");
                }
            }
            catch (Exception e)
            {
                // Any exception from loading or building the tabs is shown as its message instead
                // of escaping this async void method.
                await DisplayAlert("错误", e.Message, "确定");
            }
            ViewModel.FirstLoad = true;
        }

        public string GetIconAtIndex(int index)
        {
            // An index past the last tab yields an empty string; with four children, index 4 gives
            // 3 < 4 and returns "".
            if (Children.Count - 1 < index)
                return "";
            else
            {
                // A tab with no icon also yields an empty string rather than null.
                if (Children[index].Icon == null)
                    return "";
                else
                    return Children[index].Icon.File;
            }
        }
    }
}
