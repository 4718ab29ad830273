/*
 * Holds the user list for the add-friend page. ExecSearch copies the search text into Keyword,
 * starts a new list and refreshes. LoadMore fetches one page using the held item count as the
 * offset and skips users already held. It then sets CanLoadMore from the page size and sets
 * NoData, showing an alert when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreVia.Models;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleFriendAddViewModel : ViewModelBase
    {
        List<Models.view_Jiguang_User> jiguangUserItems;
        public List<Models.view_Jiguang_User> JiguangUserItems
        {
            get { return jiguangUserItems; }
            set { SetProperty ( ref jiguangUserItems, value ); }
        }

        public SearchBar SearchBar { get; set; }

        public TeachingCircleFriendAddViewModel()
        {
            // Sets the title and icon, then wires the refresh, load-more and search commands.
            Title = "添加好友";
            Icon = "Contacts.png";
            IsInline = false;
            HasChanged = false;
            JiguangUserItems = new List<view_Jiguang_User> ( );

            RefreshCommand = new Command ( async () => await RefreshItems ( true ) );
            LoadMoreCommand = new Command ( async () => await LoadMore ( ) );
            ExecSearchCommand = new Command ( async () => await ExecSearch () );
        }

        /// <summary>
        /// A new search replaces the results instead of adding to them: the keyword is copied and
        /// the list started again before the refresh, which pages from the number of items held.
        /// </summary>
        public async Task ExecSearch ( )
        {
            if ( SearchBar == null )
            {
                return;
            }
            this.Keyword = SearchBar.Text;
            JiguangUserItems = new List<view_Jiguang_User> ( );
            await RefreshItems ( true );
        }


        protected async Task LoadMore()
        {
            try
            {

                IsMoreBusy = true;

                XamControls.Helpers.WebApi.Init ( App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer );
                // The offset is the number of items already held. For example, with 20 items and a
                // pageSize of 20, the next request starts at item 20.
                int count = 0;
                if ( this.JiguangUserItems != null )
                {
                    count = this.JiguangUserItems.Count;
                }
                var list = await App.DataModel.HttpClient.GetAsync_FriendJiguangUserList ( pageSize, count, this.Keyword );

                if ( list != null && list.Count > 0 )
                {
                    foreach ( var item in list )
                    {
                        // Users already in the list, matched by UserId, are skipped. The list
                        // itself raises no change events, so each addition notifies the binding by
                        // hand.
                        var find = JiguangUserItems.FirstOrDefault ( r => r.UserId == item.UserId );
                        if ( find == null )
                        {
                            JiguangUserItems.Add ( item );
                            OnPropertyChanged ( nameof ( JiguangUserItems ) );
                        }
                    }
                    NoData = false;

                }
                // A full page suggests more may follow. With a pageSize of 20, 20 results keep
                // paging on, while 7 end it.
                this.CanLoadMore = ( list.Count >= pageSize );
                // The alert is shown in two cases. One is when there is no keyword and nothing is
                // held. The other is when a keyword was searched, this page came back empty and
                // nothing is held.
                if ( ( ( JiguangUserItems == null || JiguangUserItems.Count <= 0 ) && string.IsNullOrWhiteSpace ( this.Keyword ) )
                      || ( string.IsNullOrWhiteSpace ( this.Keyword ) == false && list.Count == 0 && JiguangUserItems?.Count == 0 ) )
                {
                    NoData = true;
                    this.ContentPage.DisplayAlert ( "消息", "当前没有好友信息！", "OK" );
                }

            }
            catch ( System.Exception )
            {
                // After a failure, NoData reflects whether anything is already shown, and paging
                // stops.
                NoData = ( JiguangUserItems == null || JiguangUserItems.Count == 0 );
                this.CanLoadMore = false;

            }
            finally
            {
                IsMoreBusy = false;
            }

        }
    }
}
