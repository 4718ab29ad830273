/*
 * A Xamarin.Forms page that builds its view model from the constructor arguments, gives it the
 * page and its navigation, and asks it to load data each time the page appears.
 */
using ZenreVia.ViewModels;
using System;
using System.Collections.ObjectModel;
using ZenreVia.Models.Member;
using ZenreVia.Models.School;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Models;
using ZenreVia.CustomControls;
using ZenreVia.Models.Inform;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddMemberPage : ContentPage
    {
        /// <summary>
        /// The cast yields null if BindingContext is ever set to another type.
        /// </summary>
        private TeachingCircleInformAddMemberViewModel ViewModel => BindingContext as TeachingCircleInformAddMemberViewModel;
        #region 构造函数
        public TeachingCircleInformAddMemberPage(GroupInType groupLb, string keyCode, string keyName, long groupId, string userLb, ObservableCollection<MemberVm> memberList)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformAddMemberViewModel(groupLb, keyCode, keyName, groupId, userLb, memberList);
            // This must come after the BindingContext assignment, because ViewModel reads it.
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
        }
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // This runs on every appearance, including a return from a pushed page.
            await ViewModel.ExecuteLoadDataAsync(false);
        }
        #endregion
    }
}
