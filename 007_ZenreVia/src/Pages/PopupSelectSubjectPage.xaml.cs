/*
 * Popup page for choosing a subject. The constructor builds its view model and gives it this page
 * and its navigation. A tap outside the popup sends a null "SelectedSubject" message and then
 * closes the popup. Each time the page appears, the view model loads its data, and tapping a
 * TocPath row asks the view model to switch to that entry.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Services;
using System.Runtime.CompilerServices;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.ViewModels;
using ZenreVia.Models;



namespace ZenreVia.Pages
{
    /// <summary>
    /// 科目選択用ポップアップページ
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupSelectSubjectPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        private PopupSelectSubjectViewModel ViewModel =>
        BindingContext as PopupSelectSubjectViewModel;

        public PopupSelectSubjectPage()
        {
            InitializeComponent();
            IsAnimationEnabled = true;
            CloseWhenBackgroundIsClicked = true;
            // ポップアップの外をタップされた場合の処理
            BackgroundClicked += async (s, e) =>
            {
                var app = (App)Xamarin.Forms.Application.Current;
                // A null result is sent so subscribers to this message still hear back when the
                // popup closes without a choice.
                MessagingCenter.Send<App, SelectedResult>(app, "SelectedSubject", null);

                await PopupNavigation.Instance.PopAsync();
            };

            BindingContext = new PopupSelectSubjectViewModel();
            // ViewModel reads BindingContext, so it is null until the assignment above has run.
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;

            PathScrollView.LayoutChanged += (sender, e) =>
            {
                // Scrolls to PathLayout's end after every layout change so the end of the path
                // stays in view; the task is not awaited.
                PathScrollView.ScrollToAsync(PathLayout, ScrollToPosition.End, true);
            };
        }

        // 画面表示開始
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            await ViewModel.ExecuteLoadDataAsync(false);
        }


        // 科目のリストをタップンした時の処理
        private async void DetailListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Tapped items that are not TocPath are ignored.
            if (e.Item is TocPath tocPath)
            {
                await ViewModel.ChangeTocAsync(tocPath);
            }
        }
    }
}
