/*
 * A page that creates its own view model, hands it the page and its navigation, and stores either
 * an existing record id or a user id depending on edit mode. It takes comment text from an
 * app-wide message and reloads data each time it appears.
 */
using System;
using System.Threading.Tasks;
using ZenreVia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformEditGatherDataPage : ContentPage
    {
        TeachingCircleInformEditGatherDataViewModel ViewModel => BindingContext as TeachingCircleInformEditGatherDataViewModel;

        public TeachingCircleInformEditGatherDataPage(long id, string title, bool isEdit)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformEditGatherDataViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;

            // In edit mode the id names an existing record; otherwise it is kept as a user id.
            if (isEdit)
            {
                ViewModel.GatherDataId = id;
            }
            else
            {
                ViewModel.GatherDataUserId = id;
            }
            ViewModel.Title = title;
            ViewModel.IsEdit = isEdit;
            // Both calls register under the App instance, so unsubscribing first keeps handlers
            // from earlier pages from stacking up.
            MessagingCenter.Unsubscribe<App, string>(App.Current as App, "EditGatherDataCommentMessage");
            MessagingCenter.Subscribe<App, string>(App.Current as App, "EditGatherDataCommentMessage", (sender, txt) =>
            {
                // The message can arrive off the UI thread, so the bound property is set on the
                // main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    try
                    {
                        ViewModel.CommentText = txt;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                });
            });
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Task.Delay(10);
            // Skips loading while a load is still running, so appearing again does not start a
            // second load.
            if (ViewModel == null || ViewModel.IsBusy)
            {
                return;
            }
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
