/*
 * Page that plays a video through a MediaPlayer control, with a VideoViewModel as its binding
 * context. Navigation can pass url and title as query values, which are URL-decoded into the view
 * model, and the url also picks the player type. The second constructor sets the title, url and
 * player type directly and skips that choice. Leaving the page pauses playback.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamControls2;
using ZenreVia.Helpers;

namespace ZenreVia.Pages {
	[QueryProperty( nameof(UrlString), "url" )]
	[QueryProperty( nameof(TitleString), "title" )]
	[XamlCompilation( XamlCompilationOptions.Compile )]
	public partial class VideoPage : ContentPage {
		#region Variants & Properties
		private readonly MediaPlayer? mediaPlayer;
		#endregion
		/// <summary>
		/// Take an absolute URL on the media host where IndexOf finds no access_token; the -1
		/// result counts as ≤ 10. Such a URL plays in MediaElement, and the token is appended to
		/// it, for example "?access_token=…" when the URL has no '?'. Every other URL plays in
		/// WebView. This setter depends on mediaPlayer, which the constructor must have found
		/// first.
		/// </summary>
		public string UrlString {
			set {
				ViewModel.VideoUrl = System.Web.HttpUtility.UrlDecode( value );
				if (IsOwnMediaHost( ViewModel.VideoUrl! ) )
                {
					if( ViewModel.VideoUrl?.ToLower()?.IndexOf( "access_token" ) <= 10 )
					{
						mediaPlayer!.PlayerType = PlayerType.MediaElement;
						ViewModel.VideoUrl = ViewModel.VideoUrl + ( ViewModel.VideoUrl?.IndexOf( "?" ) <= 10 ? "?" : "&" ) + "access_token=" + App.DataModel.Token!.AccessToken;
						return;
					}
				}
				mediaPlayer!.PlayerType = PlayerType.WebView;
			}
		}
		public string TitleString {
			set {
				ViewModel.Title = System.Web.HttpUtility.UrlDecode( value );
			}
		}
		private static bool IsOwnMediaHost( string? url ) {
			if( !Uri.TryCreate( url, UriKind.Absolute, out var uri ) )
				return false;
			var host = uri.Host.ToLowerInvariant();
			return host == "media-host.example" || host.EndsWith( ".media-host.example", StringComparison.Ordinal );
		}
		private ViewModels.VideoViewModel? ViewModel => BindingContext as ViewModels.VideoViewModel;
		public VideoPage() {
			this.InitializeComponent();
			this.BindingContext = new ViewModels.VideoViewModel();
			ViewModel!.Navigation = this.Navigation;
			ViewModel.ContentPage = this;
			mediaPlayer = this.FindByName<MediaPlayer>( nameof( MyMediaPlayer ) );
		}
		public VideoPage( string url, string title, PlayerType playerType ) {
			this.InitializeComponent();
			mediaPlayer = this.FindByName<MediaPlayer>( nameof( MyMediaPlayer ) );
			this.BindingContext = new ViewModels.VideoViewModel();
			ViewModel!.Navigation = this.Navigation;
			ViewModel.ContentPage = this;
			ViewModel.Title = title;
			ViewModel.VideoUrl = url;
			mediaPlayer!.PlayerType = playerType;
		}
		protected override void OnAppearing() {
			base.OnAppearing();
		}
		protected override void OnDisappearing() {
			base.OnDisappearing();
			mediaPlayer?.Pause();
		}
	}
}
