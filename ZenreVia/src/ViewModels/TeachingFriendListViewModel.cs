/*
 * Holds the friend list. LoadMore pages friends from the server with no keyword, using the held
 * item count as the offset, and skips duplicate UserIds. AddFriend pushes the add page. A
 * successful add there sets App.DataModel.HasChanged, which makes the list page clear and reload
 * this list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreVia.Models;
using ZenreVia.Pages;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class TeachingFriendListViewModel : ViewModelBase
    {
        List<Models.view_Jiguang_User> jiguangUserItems;
        public List<Models.view_Jiguang_User> JiguangUserItems
        {
            get { return jiguangUserItems; }
            set { SetProperty ( ref jiguangUserItems, value ); }
        }

        public TeachingFriendListViewModel()
        {
            Title = "教学圈分享";
            Icon = "TeachingCircle.png";
            IsInline = false;
            JiguangUserItems = new List<view_Jiguang_User> ( );

            RefreshCommand = new Command ( async () => await RefreshItems ( true ) );
            LoadMoreCommand = new Command ( async () => await LoadMore ( ) );
            AddFriendTapCommand = new Command ( async () => await AddFriend ( ) );
        }

        public async Task AddFriend ( )
        {
            var page = new TeachingCircleFriendAddPage ( );
            await Navigation.PushAsync ( page );
        }
        protected async Task LoadMore()
        {
            try
            {

                IsMoreBusy = true;

                XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                int count = 0;
                if ( this.JiguangUserItems != null)
                {
                    count = this.JiguangUserItems.Count;
                }
                // A null keyword requests friends without filtering by search text.
                var list = await App.DataModel.HttpClient.GetAsync_FriendJiguangUserList ( pageSize, count, null);

                if (list != null && list.Count > 0)
                {
                    foreach ( var item in list )
                    {
                        var find = JiguangUserItems.FirstOrDefault ( r => r.UserId == item.UserId );
                        if ( find == null )
                        {
                            JiguangUserItems.Add ( item );
                            OnPropertyChanged ( nameof ( JiguangUserItems ) );
                        }
                    }
                    NoData = false;

                }
                // Paging continues only after a full page. For example, with a pageSize of 20, 20
                // returned keeps it on and fewer turns it off.
                this.CanLoadMore = (list.Count >= pageSize);
                // NoData is set when the list is still empty after the merge, but no alert is
                // shown here.
                if (JiguangUserItems == null || JiguangUserItems.Count == 0)
                      NoData = true;
                
            }
            catch (System.Exception)
            {
                  // After a failure, NoData shows whether any friends are held, and paging stops.
                  NoData = (JiguangUserItems == null || JiguangUserItems.Count == 0);
                 this.CanLoadMore = false;
                
            }
            finally
            {
                IsMoreBusy = false;
            }
          
        }
    }
}
