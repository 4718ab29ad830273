/*
 * Shows the student's course bag as grouped items in BagAllGroupItems. ExecuteLoadDataAsync fills
 * it through Utility.PopulateBagAllItems; when a non-refresh fetch yields nothing, it retries once
 * as a refresh, then updates IsEmpty and marks the page data as current. RemoveBookCommand calls
 * "Course/AddOrDelBag" and then removes the book from its group, drops any emptied group and
 * deletes the local database row. The Learn and Resource commands highlight the book in the
 * "ListBagView" list and navigate with its TocId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing.Net.Mobile.Forms;
using XamControls2;
using XamControls2.ApiHelpers;
using ZenreVia.ContentViews.Inform;
using ZenreVia.Helpers;
using ZenreVia.Helpers.Converts;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.Pages;

namespace ZenreVia.ViewModels {
	public class StudentBagAllViewModel : BaseViewModel {
		private ZXingScannerPage _scanPage;
		ListView listBagView;

		public BagAllGroupList BagAllGroupItems { get; } = new BagAllGroupList ();

		public StudentBagAllViewModel () {
			Title = "课程";
			IsEmpty = false;
		}

		bool _isEmpty;
		public bool IsEmpty {
			get { return _isEmpty; }
			set { SetProperty ( ref _isEmpty, value ); }
		}

		string _activateCardText = null;
		public string ActivateCardText {
			get { return _activateCardText; }
			set { SetProperty ( ref _activateCardText, value ); }
		}

		/// <summary>
		/// Created on first access and cached, so bindings get the same instance each time.
		/// </summary>
		Command _addBookCommand = null;
		public Command AddBookCommand {
			get {
				return _addBookCommand ?? (_addBookCommand = new Command ( async () => {
					await Task.Delay ( 0 );
					var state = Shell.Current.CurrentState;
					await Shell.Current.GoToAsync ( $"{state.Location}/CourseBookPage" );
				} ));
			}
		}

		Command _removeBookCommand = null;
		public Command RemoveBookCommand {
			get {
				return _removeBookCommand ?? (_removeBookCommand = new Command<int> ( async ( tocId ) => {
					await Task.Delay ( 0 );
					try {
						WebApi.Init ( ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer );
						var parameters = new Dictionary<string, object> () {
							{"id", tocId }
						};
						var response = await WebApi.GetAsync<long> (
										ShareData.AuthHelper.ResourceServer,
										"Course/AddOrDelBag",
										parameters );
						// Removes only the first match across the groups. It drops a group that
						// becomes empty, deletes the local record and stops. Local removal does
						// not depend on the returned value.
						foreach ( var item in BagAllGroupItems ) {
							var removeItem = item.FirstOrDefault ( m => m.TocId == tocId );
							if ( removeItem != null ) {
								item.Remove ( removeItem );
								if ( item.Count == 0 )
									BagAllGroupItems.Remove ( item );

								await ShareData.Db.DeleteUser_Student_BagAllAsync ( tocId );
								break;
							}
						}
					}
					catch ( Exception ) {
					}
				} ));
			}
		}

		ICommand _learnCommand = null;
		public ICommand LearnCommand {
			get {
				return new Command<Course_Book_Show> ( async ( book ) => {
					if ( book != null ) {
						// The list is found by name once and then cached in listBagView.
						if ( listBagView == null )
							listBagView = ContentPage.FindByName<ListView> ( "ListBagView" );
						if ( listBagView != null ) {
							listBagView.SelectedItem = book;
						}
						var state = Shell.Current.CurrentState;
						// The route is relative to the current Shell location.
						await Shell.Current.GoToAsync ( $"{state.Location}/ResourceLearnPage?tocId={book.TocId}" );

					}
				} );
			}
		}

		public ICommand ResourceCommand => new Command<Course_Book_Show> ( async ( book ) => {
			if ( book != null ) {
				if ( listBagView == null )
					listBagView = ContentPage.FindByName<ListView> ( "ListBagView" );

				if ( listBagView != null ) {
					listBagView.SelectedItem = book;
				}
				var state = Shell.Current.CurrentState;
				await Shell.Current.GoToAsync ( $"{state.Location}/ResourcePage?tocId={book.TocId}" );

			}
		} );

		public ICommand ItemSelectedCommand => new Command<object> ( ( o ) => {
			if ( !( o is ListView listView ) )
				return;
			// Clears the highlight left by a tap.
			listView.SelectedItem = null;
		} );

		public override async Task OnLoginSucceedAsync () {
			await base.OnLoginSucceedAsync ();
			await ExecuteLoadDataAsync ( true );
		}

		public override async Task OnLogoutSucceedAsync () {
			await base.OnLogoutSucceedAsync ();
			BagAllGroupItems.Clear ();
		}

		public override async Task ExecuteLoadDataAsync ( bool isrefresh = false ) {
			await base.ExecuteLoadDataAsync ( isrefresh );

			// Returns early when the list is already filled, unless this is a refresh.
			if ( IsError || !IsLogin || IsBusy || !IsInline || ( !isrefresh && BagAllGroupItems.Count > 0 ) )
				return;

			IsBusy = true;

			bool error = false;

			if ( !IsInline )
				isrefresh = false;

			try {
				// A default token never signals cancellation.
				var syncToken = new CancellationToken ();
				var items = await Utility.PopulateBagAllItems ( syncToken, isrefresh );
				// An empty non-refresh result triggers one forced refresh.
				if ( items == null || items.Count == 0 ) {
					if ( !isrefresh ) {
						items = await Utility.PopulateBagAllItems ( syncToken, true );
					}
				}
				// A null result leaves the groups already shown in place.
				if ( items != null ) {
					BagAllGroupItems.ReplaceRange ( items );
				}
				IsEmpty = IsLogin && BagAllGroupItems.Count == 0;
			}
			catch ( Exception ) {
				error = true;
			}

			// The error alert appears only while logged in.
			if ( error && IsLogin )
				await ContentPage.DisplayAlert ( "错误", "不能获取我的课程.", "确定" );

			IsBusy = false;
			// Marks the bag page's data as not changed, after success and after failure alike.
			Utility.SetPageDataChanged ( nameof ( StudentBagAllPage ), false );
		}
	}
}
