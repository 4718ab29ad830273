/*
 * Shows a chat group's members, lets the user filter them with a search bar, and opens a
 * one-to-one chat when a member other than the current user is tapped. The constructor creates the
 * view model from the given ChatTo and gives it the page's navigation, the page itself and the
 * search bar. Appearing reloads the list only when more items can load and no load is already
 * running, and clearing the search text reloads the full list.
 */
using System;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleChatGroupMemberPage : ContentPage
    {
        private SearchBar txtSearch;

        TeachingCircleChatGroupMemberViewModel ViewModel => BindingContext as TeachingCircleChatGroupMemberViewModel;

        public TeachingCircleChatGroupMemberPage(ChatTo chatTo)
        {
            try
            {
                InitializeComponent();
                // This must come before the lines below, because ViewModel reads BindingContext
                // and would be null without it.
                BindingContext = new TeachingCircleChatGroupMemberViewModel(chatTo);
                ViewModel.Navigation = Navigation;
                ViewModel.ContentPage = this;
                ViewModel.IsBusy = false;
                ViewModel.FirstLoad = false;
                // The search bar is looked up by its XAML name; if no element has that name, the
                // view model receives null.
                txtSearch = this.FindByName<SearchBar>("TxtSearch");
                ViewModel.SearchBar = txtSearch;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The null check protects against a BindingContext that is not this view model
                // type.
                if (ViewModel != null && ViewModel.CanLoadMore)
                {
                    if (ViewModel.IsBusy)
                    {
                        return;
                    }

                    await ViewModel.CheckRefresh();
                }
            });
        }

        void ListUserView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            Models.view_Chat_UserInGroup_User friend = e.Item as Models.view_Chat_UserInGroup_User;
            if (friend == null)
            {
                return;
            }

            Device.BeginInvokeOnMainThread(async () =>
            {
                // Tapping the current user's own entry does nothing.
                if (friend.UserId != Settings.UserId)
                {
                    try
                    {
                        ChatTo chatTo = new ChatTo()
                        {
                            Id = friend.UserId,
                            Name = friend.Name,
                            ConversationType = ChatType.Single
                        };
                        await this.Navigation.PushAsync(new TeachingCircleChatPage(chatTo));
                    }
                    catch (Exception exc)
                    {
                        Console.WriteLine(exc);
                    }
                }
            });

            // This runs before the queued navigation and clears the selection, so the same member
            // can be tapped again.
            ListView lstView = sender as ListView;
            lstView.SelectedItem = null;
        }

        void TxtSearch_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an emptied box triggers a reload; typed text is not handled here.
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await ViewModel.LoadUsersAsync(true);
                });
            }
        }

        void ListUserView_OnFocused(object sender, FocusEventArgs e)
        {
            ListView view = sender as ListView;
            view.SelectedItem = null;
        }
    }
}
