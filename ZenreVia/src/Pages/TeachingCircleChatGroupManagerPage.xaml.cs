/*
 * Shows a list of chat groups through its view model and keeps that list in step with add, update
 * and delete messages that carry a View_Chat_Group. The constructor creates the view model, gives
 * it this page and its navigation, clears earlier subscriptions, then subscribes to the three
 * messages. On appearing it asks the view model to check for a refresh, and tapping a group opens
 * its edit page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Models;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Acr.UserDialogs;
using Plugin.Connectivity;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatGroupManagerPage : ContentPage, IPageLifetime
    {
        
        /// <summary>
        /// Null when BindingContext is not this view model type.
        /// </summary>
        private TeachingCircleChatGroupManagerViewModel ViewModel => BindingContext as TeachingCircleChatGroupManagerViewModel;

        public TeachingCircleChatGroupManagerPage()
        {
            try
            {
                InitializeComponent();

                BindingContext = new TeachingCircleChatGroupManagerViewModel();
                ViewModel.Navigation = Navigation;
                ViewModel.ContentPage = this;
                ViewModel.IsBusy = false;
                ViewModel.FirstLoad = false;

                // Removes any handlers this page holds for the three messages before they are
                // subscribed again below.
                CleanupPage();

                MessagingCenter.Subscribe<View_Chat_Group>(this, "AddGroup", (model) =>
                {
                    try
                    {
                        ViewModel.AddGroupToListView(model);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                });

                MessagingCenter.Subscribe<View_Chat_Group>(this, "UpdateGroup", (model) =>
                {
                    try
                    {
                        ViewModel.UpdateGroupInListView(model);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                });

                // The handler is async, so the awaited delete's exceptions are caught here rather
                // than reaching the sender.
                MessagingCenter.Subscribe<View_Chat_Group>(this, "DeleteGroup", async (model) =>
                {
                    try
                    {
                        await ViewModel.DeleteGroupFromListViewAsync(model);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                });
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Skips the refresh while a load is running or when the view model reports nothing
            // more to load.
            if (ViewModel != null && ViewModel.CanLoadMore && !ViewModel.IsBusy)
            {
                await ViewModel.CheckRefresh();
            }
        }

        async void GroupListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps on anything other than a View_Chat_Group are ignored.
            if (!(e.Item is View_Chat_Group item))
                return;

            await Navigation.PushAsync(new TeachingCircleChatGroupManagerEditPage(item));
        }

        /// <summary>
        /// After this runs, the page stops reacting to add, update and delete messages.
        /// </summary>
        public void CleanupPage()
        {
            MessagingCenter.Unsubscribe<View_Chat_Group>(this, "AddGroup");
            MessagingCenter.Unsubscribe<View_Chat_Group>(this, "UpdateGroup");
            MessagingCenter.Unsubscribe<View_Chat_Group>(this, "DeleteGroup");
        }
    }
}
