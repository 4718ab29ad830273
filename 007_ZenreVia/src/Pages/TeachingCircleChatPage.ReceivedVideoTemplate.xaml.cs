/*
 * Builds, in code, the list-row view for a received video message in the teaching-circle chat.
 * Each row has the sender's avatar, an optional nickname, a 150-by-150 thumbnail with a play
 * overlay, and a time line below. CreateMessageItemTemplate gives CreateMessageItemView to a
 * DataTemplate as a factory, and FindItemResource supplies colours and the converter, checking
 * page resources before application resources.
 */
using System;
using Xamarin.Forms;
using ZenreVia.ViewModels;
using ZenreVia.CustomEffect;

namespace ZenreVia.Pages
{
public partial class TeachingCircleChatPage
{
		private DataTemplate CreateMessageItemTemplate()
		{
			// The method is passed as a factory rather than called, so a separate view tree is
			// built for each item the list creates.
			return new DataTemplate(CreateMessageItemView);
		}

		private View CreateMessageItemView()
		{
			// Tapping the avatar runs the shared user-info command, with the sender's id as its
			// parameter.
			var headTap = new TapGestureRecognizer { Command = CommonViewModel.UserInfoCommand };
			headTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");

			// Avatar images are cached for 30 days, so repeated rows for one sender reuse the
			// fetched image.
			var headSource = new UriImageSource
			{
				CachingEnabled = true,
				CacheValidity = TimeSpan.FromDays(30)
			};
			headSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");

			var headImage = new Image
			{
				HeightRequest = 35,
				WidthRequest = 35,
				Aspect = Aspect.AspectFit,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Start
			};
			Grid.SetRow(headImage, 0);
			Grid.SetColumn(headImage, 0);
			headImage.GestureRecognizers.Add(headTap);
			headImage.Source = headSource;

			var niceNameLabel = new Label
			{
				FontSize = 10,
				HorizontalOptions = LayoutOptions.Start,
				Margin = new Thickness(0)
			};
			niceNameLabel.SetBinding(Label.TextProperty, "NiceName");

			var niceNameLayout = new StackLayout();
			niceNameLayout.SetBinding(VisualElement.IsVisibleProperty, "IsVisibleNiceName");
			niceNameLayout.Children.Add(niceNameLabel);

			var videoTap = new TapGestureRecognizer();
			// The command is read from the binding context of the element named MainPage, not from
			// the message item. The parameter "." passes the whole message item to it.
			videoTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewMessageCommand", source: this.FindByName<Element>("MainPage")));
			videoTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

			var thumbnailImage = new Image { Aspect = Aspect.AspectFit };
			thumbnailImage.SetBinding(Image.SourceProperty, "ImageThumbnailPath");

			var playImage = new Image
			{
				Margin = new Thickness(0, 0, 10, 0),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				Aspect = Aspect.AspectFit,
				WidthRequest = 30,
				HeightRequest = 30,
				BackgroundColor = Color.DarkSlateGray
			};
			Grid.SetRow(playImage, 0);
			Grid.SetColumn(playImage, 0);
			// Only iOS and Android get an icon file. On any other platform the overlay stays a
			// plain dark 30-by-30 square.
			if (Device.RuntimePlatform == Device.iOS)
				playImage.Source = ImageSource.FromFile("new_allPlay_44x44_");
			else if (Device.RuntimePlatform == Device.Android)
				playImage.Source = ImageSource.FromFile("media_play.png");
			playImage.Effects.Add(new RoundEffect());

			var videoGrid = new Grid { HorizontalOptions = LayoutOptions.Start };
			videoGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(150) });
			videoGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(150) });
			videoGrid.GestureRecognizers.Add(videoTap);
			// Both images sit in the single 150 cell. The play icon is added last, so it draws
			// over the thumbnail, and the grid-level tap covers both images.
			videoGrid.Children.Add(thumbnailImage);
			videoGrid.Children.Add(playImage);

			var contentLayout = new StackLayout
			{
				Spacing = 0,
				Margin = new Thickness(0)
			};
			Grid.SetRow(contentLayout, 0);
			Grid.SetColumn(contentLayout, 1);
			contentLayout.Children.Add(niceNameLayout);
			contentLayout.Children.Add(videoGrid);

			var timeLabel = new Label
			{
				FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
				HorizontalOptions = LayoutOptions.Center
			};
			timeLabel.SetOnAppTheme(Label.TextColorProperty, FindItemResource("TextSecondaryColor"), FindItemResource("DarkTextSecondaryColor"));
			timeLabel.SetBinding(Label.TextProperty, "CreateTimeString");

			var timeLayout = new StackLayout();
			Grid.SetRow(timeLayout, 1);
			Grid.SetColumn(timeLayout, 0);
			Grid.SetColumnSpan(timeLayout, 3);
			// The time row is shown or hidden from CreateTimeString through the converter
			// resource. It spans all three root columns, so the centred time sits under the whole
			// row.
			timeLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("CreateTimeString", converter: (IValueConverter)FindItemResource("VisibleStringConverter")));
			timeLayout.Children.Add(timeLabel);

			var root = new Grid
			{
				ColumnSpacing = 0,
				RowSpacing = 0
			};
			root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
			root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			root.Children.Add(headImage);
			root.Children.Add(contentLayout);
			root.Children.Add(timeLayout);
			return root;
		}

		private object FindItemResource(string key)
		{
			// A page resource wins. On a miss the application dictionary is tried, and if neither
			// holds the key, or there is no current application, null is returned.
			if (Resources.TryGetValue(key, out var value))
				return value;
			Application.Current?.Resources.TryGetValue(key, out value);
			return value;
		}
	}
}
