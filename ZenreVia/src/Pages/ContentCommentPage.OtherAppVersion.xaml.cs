/*
 * Routes a comment list page's work to the ContentCommentViewModel in BindingContext: data reloads
 * on each appearance, and list selections and taps go to the view model's response, detail or
 * error commands. Both handlers clear the selection so the same row can fire again.
 */
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;
using Newtonsoft.Json;
using ZenreVia.HttpUtils;
using ZenreVia.Models;
using ZenreVia.pages;
using ZenreVia.Utils;
using ZenreVia.Converters;
namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentCommentPage : ContentPage
    {
        public ContentCommentPage()
        {
            InitializeComponent();
            Title = UserInfo.Default.HeadTitle;
            Icon = TBHelper.WriteButtonText(FontAwesomes.MessageO.ToString());
            IsBusy = true;
        }
        protected override void OnAppearing()
        {
            // Reloads on every appearance, so returning to the page refreshes the list;
            // BindingContext must already hold a ContentCommentViewModel or the cast below throws.
            base.OnAppearing();
            ((ContentCommentViewModel)this.BindingContext).LoadDataCommand.Execute(null);
        }
        void CommentListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e == null || e.SelectedItem == null) return;
            ContentCommentViewModel vm=(ContentCommentViewModel)BindingContext;
            vm.ResponseCommentCommand.Execute(e.SelectedItem);
            CommentListView.SelectedItem = null;
        }
        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e != null)
            {
                ContentCommentViewModel vm = (ContentCommentViewModel)BindingContext;
                if (e.Item is ContentCommentModel)
                {
                    vm.GoToDetailCommand.Execute(e.Item);
                }
                else
                {
                    // Other items are read dynamically and must expose CanResponse and
                    // CommentModel at runtime.
                    dynamic result = e.Item;
                    // Agency admins may respond even when CanResponse is false; others get the
                    // error command.
                    if(result.CanResponse || TBHelper.IsAgencyAdmin())
                        vm.ResponseCommentCommand.Execute(result.CommentModel);
                    else 
                        vm.ShowErrorMessageCommand.Execute(result.CommentModel);
                }
            }
            ((ListView) sender).SelectedItem = null;
        }
    }
}
