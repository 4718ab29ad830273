/*
 * Lets the user pick exercise questions for a course node, showing them in a server-rendered web
 * page rather than a native list. The constructor builds RootToc from
 * Settings.CurrentResourceTocId. Choosing a node through SelectedTocCommand stores it and, only
 * for Lb 3 nodes, starts paging. Each page load points the "HybridWebView1" control at a URL
 * carrying the node id, the already picked question ids, the page size, the page number and the
 * access token. PreEnable and NextEnable drive the paging buttons, and HasWebView shows the web
 * view once a URL is set.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using XamControls2;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;

namespace ZenreVia.ViewModels {
	public class ResourceQuestionsSelViewModel : BaseViewModel {
		TocPath _currentTocPath;
		public ObservableCollection<Question> Questions { get; set; }
		RootTocPath _rootToc;
		bool _preEnable;
		bool _nextEnable;
		bool _hasWebView;

		public ResourceQuestionsSelViewModel (ObservableCollection<Question> questions) {
			this.Questions = questions;

			Title = "挑选习题";

			// The sign of the stored id picks the root kind. For example, -42 gives TocId 42 with
			// Lb 2, 0 gives Lb 0, and 42 gives TocId 42 with Lb 3.
			if ( Settings.CurrentResourceTocId < 0 ) {
				RootToc = new RootTocPath () {
					TocId = -1 * Settings.CurrentResourceTocId,
					TocDepth = -1,
					Lb = 2
				};
			} else if ( Settings.CurrentResourceTocId == 0 ) {
				RootToc = new RootTocPath () {
					TocId = 0,
					TocDepth = -1,
					Lb = 0
				};
			} else {
				RootToc = new RootTocPath () {
					TocId = Settings.CurrentResourceTocId,
					TocDepth = -1,
					Lb = 3
				};
			}
			PreEnable = false;
			NextEnable = false;

		}

		public RootTocPath RootToc {
			get { return _rootToc; }
			set { SetProperty ( ref _rootToc, value ); }
		}

		public bool PreEnable {
			get { return _preEnable; }
			set { SetProperty ( ref _preEnable, value ); }
		}

		public bool NextEnable {
			get { return _nextEnable; }
			set { SetProperty ( ref _nextEnable, value ); }
		}

		public bool HasWebView {
			get { return _hasWebView; }
			set { SetProperty ( ref _hasWebView, value ); }
		}

		public override async Task ExecuteLoadDataAsync ( bool isrefresh = false ) {
			await base.ExecuteLoadDataAsync ( isrefresh );

			if ( IsError || !IsLogin || IsBusy || !IsInline )
				return;

			// A reload only happens on refresh and after SelectedTocCommand has set
			// _currentTocPath, since the URL is built from that node.
			if ( !isrefresh || _currentTocPath == null )
				return;

			// LoadQuestions sets IsBusy back to true only when the URL actually changes.
			IsBusy = false;
			LoadQuestions ();
		}

		public ICommand SelectedTocCommand => new Command<object> ( ( o ) => {
			if ( !( o is TocPath tocPath ) )
				return;

			_currentTocPath = tocPath;
			PageNumber = 1;
			// Only Lb 3 nodes have questions to page through; any other node hides the web view
			// and disables both paging buttons.
			if ( _currentTocPath.Lb == 3 ) {
				PreEnable = false;
				NextEnable = true;
				LoadQuestions ();
			} else {
				PreEnable = false;
				NextEnable = false;
				HasWebView = false;
			}
		} );

		public ICommand PreCommand => new Command ( () => {
			PageNumber -= 1;
			// Keeps the page at 1 or above, so Pre stays disabled on the first page.
			if ( PageNumber < 1 )
				PageNumber = 1;
			if ( PageNumber == 1 ) {
				PreEnable = false;
			} else {
				PreEnable = true;
			}
			NextEnable = true;
			LoadQuestions ();
		} );

		public ICommand NextCommand => new Command ( () => {
			// There is no upper bound here, and Next stays enabled after any step.
			PageNumber += 1;
			PreEnable = true;
			LoadQuestions ();
		} );

		void LoadQuestions () {
			Device.BeginInvokeOnMainThread ( () => {
				// Joins the picked ids as "5,9,12"; with no questions it stays empty and qIds is
				// sent blank.
				string qIds = "";
				foreach ( var question in Questions ) {
					if ( string.IsNullOrEmpty ( qIds ) ) {
						qIds += question.Qid.ToString ();
					} else {
						qIds += "," + question.Qid.ToString ();
					}
				}

				// The relative path is resolved against ResourceServer, and the id list is
				// URL-encoded because its commas go into the query string.
				Uri evalUri = new Uri ( new Uri ( ShareData.AuthHelper.ResourceServer ),
										string.Format ( "Home/ResourceQuestionsPage/{0}?qIds={1}&pagesize={2}&page={3}&access_token={4}",
										 _currentTocPath.tocId,
										 System.Net.WebUtility.UrlEncode ( qIds ),
										 PageSize,
										 PageNumber,
										 ShareData.Token.AccessToken ) );
				var webView = ContentPage.FindByName<HybridWebView> ( "HybridWebView1" );
				// Setting the same URL again would reload the page, so it is assigned only when it
				// differs; only then is IsBusy raised.
				if ( webView.Uri == null || !webView.Uri.Equals ( evalUri ) ) {
					IsBusy = true;
					webView.Uri = evalUri;
				}
				HasWebView = true;
			} );
		}
	}
}
