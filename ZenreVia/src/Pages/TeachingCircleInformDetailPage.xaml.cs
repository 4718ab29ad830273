/*
 * Shows the details of a teaching circle inform for one user-in-group record, with a view model
 * built from the constructor argument as the binding context. The constructor links the view model
 * to this page's navigation, clears its busy and first-load flags, and subscribes to two QR
 * messages that pass scanned text to the app data model or to the URL helper. Messages sent for
 * any other page are ignored. OnAppearing loads data only while FirstLoad is still false.
 * CleanupPage removes both subscriptions and runs before they are added.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZenreVia.Pages {
    
    
    [Xamarin.Forms.Xaml.XamlCompilationAttribute(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformDetailPage : global::Xamarin.Forms.ContentPage, IPageLifetime {
        
        /// <summary>
        /// Returns null when BindingContext is not this view model type, which is why OnAppearing
        /// checks for null before using it.
        /// </summary>
        public ZenreVia.ViewModels.TeachingCircleInformDetailViewModel ViewModel {
            get {
                return this.BindingContext as ZenreVia.ViewModels.TeachingCircleInformDetailViewModel;
            }
        }
        public TeachingCircleInformDetailPage(ZenreVia.Models.Inform.View_Circle_Inform_UserInGroup viewCircleInformUserInGroup) {
            try
            {
                this.InitializeComponent();
                  
              
                // BindingContext must be set before the next lines, because ViewModel reads it
                // back through a cast and would otherwise be null.
                this.BindingContext = new ZenreVia.ViewModels.TeachingCircleInformDetailViewModel(viewCircleInformUserInGroup);
                this.ViewModel.Navigation = this.Navigation;
                this.ViewModel.ContentPage = this;
                this.ViewModel.IsBusy = false;
                // FirstLoad starts as false so that the first OnAppearing triggers the initial
                // load.
                this.ViewModel.FirstLoad = false;

                
                
                //清理此页面
                CleanupPage();
                //建立一个信号量，限制使用前置条件的代码同时只能供一个线程使用，
                System.Threading.SemaphoreSlim semaphore = new System.Threading.SemaphoreSlim(1);
                //收到扫描的二维号的数据后报告
                MessagingCenter.Subscribe<string, Page>(this, "GetQrText", async (qrText, ownPage) =>
                {

                    //如果我使用的页面不是自己的页面，忽略
                    if (!ownPage.Equals(this)) return;


                    //使用信号量限制线程的数量
                    await semaphore.WaitAsync();

                    //使用UI线程直接显示
                    Device.BeginInvokeOnMainThread(async () =>
                    {

                        //处理二维码数据
                        await App.DataModel.QrTextKnowAsync(qrText, this);


                    });
                    semaphore.Release();

                });
                //根据二维码内容数据，如果是一个URL，那么解析URL内容
                MessagingCenter.Subscribe<string, Page>(this, "GetQrTextUrl", async (source, ownPage) =>
                {

                    //如果我使用的页面不是自己的页面，忽略
                    if (!ownPage.Equals(this)) return;

                    //使用信号量限制线程的数量 
                    await semaphore.WaitAsync();

                    //使用UI线程直接显示
                    Device.BeginInvokeOnMainThread(async () =>
                    {

                        #region 将URL转化为真实的位置，根据二维码的情况确定
                        //显示转换中的框。
                        var dialogs = Acr.UserDialogs.UserDialogs.Instance;
                        var loadingDlg = dialogs.Loading("二维码识别中...", null, null, true);
                        loadingDlg.Show();

                        //如果这里不引用一个延时，会导致后面完成的时候，框不关闭(iOS环境)，多等待200ms即可避免这个。
                        await Task.Delay(200);

                        //处理二维码数据
                        await ZenreVia.Helpers.Utility.GetQrTextAsync(source, this);

                        //关闭转换中的框
                        loadingDlg.Hide();
                        #endregion


                    });
                    semaphore.Release();

                });


            }
            catch (Exception ex)
            {
	            // Any failure during setup is written to the console and not rethrown, so the page
	            // can still be shown with a partial setup.
	            Console.WriteLine(ex);
            }


        }



        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }


        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();


            // The load is posted to the main thread, so OnAppearing returns before the data
            // arrives.
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    if (ViewModel == null)
                        return;
                    
             

                    
                    // For example, a second appearance while a load is still running (IsBusy true)
                    // does nothing.
                    if (!ViewModel.CanLoadMore || ViewModel.IsBusy)
                    {
                        return;
                    }
      
                    
                    //这样在第一次实始化的时候，就里面Load了，后面重新出来的时候则不重新Load.
                    if (!ViewModel.FirstLoad)
                    {
                        await ViewModel.ExecuteLoadData(false);


                        ViewModel.CheckError();

                        // FirstLoad is set only after the load and CheckError finish without an
                        // exception; if either throws, it stays false and the next appearance
                        // tries again.
                        ViewModel.FirstLoad = true;

                        
                    }

                }
                catch (System.Exception ex)
                {
                    Console.WriteLine(ex);
                }


            });



        }



        private void InformListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var listView = sender as ListView;
            // Clearing the selection lets the same row be tapped again and still raise the event.
            listView.SelectedItem = null; //deselect
        }


        private void InformListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var listView = sender as ListView;
            listView.SelectedItem = null; //deselect
        }

        private void InformListView_OnFocused(object sender, FocusEventArgs e)
        {
        }
        /// <summary>
        /// Only this page's own subscriptions are removed, so other pages subscribed to the same
        /// messages keep receiving them.
        /// </summary>
        public void CleanupPage()
        {
            MessagingCenter.Unsubscribe<string, Page>(this, "GetQrText");
            MessagingCenter.Unsubscribe<string, Page>(this, "GetQrTextUrl");
        }
    }
}
