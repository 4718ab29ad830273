/*
 * Builds, in code, the view for one received item on this page: the sender photo, the sender name,
 * a themed card with a title and attachments, an accept button and the sent time.
 * CreateInformItemView lays these parts out in a grid and binds each one to properties of whatever
 * item becomes its binding context. ThemeColor supplies the light and dark colour pairs used for
 * the text, the card background and the card shadow. Attachments are drawn by a nested item
 * template that CreateFileItemView builds.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty("GroupIdString", "groupId")]
    [QueryProperty("TitleString", "title")]
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
		public TeachingCircleInformDetailPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Looks in the page's resources first, then in the application's. If neither has the key,
		/// it returns default(Color) instead of throwing. A resource under the key that is not a
		/// Color makes the cast throw.
		/// </summary>
		private Color ThemeColor(string key)
		{
			if (Resources.TryGetValue(key, out var value) || Application.Current.Resources.TryGetValue(key, out value))
				return (Color)value;
			return default(Color);
		}

		/// <summary>
		/// Each call builds a new, unshared view tree. All the string bindings below resolve
		/// against the item this tree is given as its binding context.
		/// </summary>
		private object CreateInformItemView()
		{
			var grid = new Grid
			{
				ColumnSpacing = 0d,
				RowSpacing = 0d
			};
			// The first column is a fixed 45 units wide to hold the 35-unit photo. The star column
			// takes the remaining width for the content. The auto column is used only by the time
			// row, which spans into it.
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			// Row 0 holds the photo and the message card. Row 1 holds the reply button and row 2
			// the time, and both of these size to their content.
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			// Sender photo
			var headImage = new Image
			{
				HeightRequest = 35d,
				WidthRequest = 35d,
				Aspect = Aspect.AspectFit,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Start
			};
			Grid.SetRow(headImage, 0);
			Grid.SetColumn(headImage, 0);
			// Tapping the photo runs the shared UserInfoCommand with the item's SendUserId as its
			// parameter.
			var headTap = new TapGestureRecognizer { Command = CommonViewModel.UserInfoCommand };
			headTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "SendUserId");
			headImage.GestureRecognizers.Add(headTap);
			// Downloaded photos are cached for 30 days, so repeated rows for the same HeadUrl can
			// reuse the cached image.
			var headSource = new UriImageSource
			{
				CachingEnabled = true,
				CacheValidity = TimeSpan.FromDays(30)
			};
			headSource.SetBinding(UriImageSource.UriProperty, "HeadUrl");
			headImage.Source = headSource;
			grid.Children.Add(headImage);

			// Sender name and message card
			var contentLayout = new StackLayout
			{
				Spacing = 0d,
				Margin = new Thickness(10d, 0d, 0d, 0d)
			};
			Grid.SetRow(contentLayout, 0);
			Grid.SetColumn(contentLayout, 1);

			var senderLayout = new StackLayout();
			var senderLabel = new Label
			{
				FontSize = 10d,
				HorizontalOptions = LayoutOptions.Start,
				Margin = new Thickness(0d)
			};
			senderLabel.SetOnAppTheme(Label.TextColorProperty, ThemeColor("TextPrimaryColor"), ThemeColor("DarkTextPrimaryColor"));
			senderLabel.SetBinding(Label.TextProperty, "SendUserXm");
			senderLayout.Children.Add(senderLabel);
			contentLayout.Children.Add(senderLayout);

			var card = new PancakeView
			{
				HorizontalOptions = LayoutOptions.Start,
				Margin = new Thickness(5d),
				Padding = new Thickness(10d)
			};
			card.SetOnAppTheme(VisualElement.BackgroundColorProperty, ThemeColor("FlyoutBackgroundColor"), ThemeColor("DarkFlyoutBackgroundColor"));
			var shadow = new DropShadow
			{
				BlurRadius = 10f,
				Offset = new Point(2d, 2d)
			};
			shadow.SetOnAppTheme(DropShadow.ColorProperty, ThemeColor("ShadowColor"), ThemeColor("DarkShadowColor"));
			card.Shadow = shadow;

			var cardLayout = new StackLayout();
			var titleLabel = new Label();
			titleLabel.SetOnAppTheme(Label.TextColorProperty, ThemeColor("TextPrimaryColor"), ThemeColor("DarkTextPrimaryColor"));
			titleLabel.SetBinding(Label.TextProperty, "Title");
			cardLayout.Children.Add(titleLabel);

			var filesLayout = new StackLayout
			{
				Margin = new Thickness(0d, 10d, 0d, 0d),
				VerticalOptions = LayoutOptions.Start
			};
			// The attachment list is hidden when HasFile is false. When it shows, it creates one
			// child per entry in Files.
			filesLayout.SetBinding(VisualElement.IsVisibleProperty, "HasFile");
			filesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Files");
			BindableLayout.SetItemTemplate(filesLayout, new DataTemplate(CreateFileItemView));
			cardLayout.Children.Add(filesLayout);

			card.Content = cardLayout;
			contentLayout.Children.Add(card);
			grid.Children.Add(contentLayout);

			// Reply button
			var replyLayout = new StackLayout
			{
				HorizontalOptions = LayoutOptions.Start
			};
			Grid.SetRow(replyLayout, 1);
			Grid.SetColumn(replyLayout, 1);
			// The whole reply row is shown only while IsNotReply is true.
			replyLayout.SetBinding(VisualElement.IsVisibleProperty, "IsNotReply");
			var acceptButton = new Button
			{
				Padding = new Thickness(5d, 0d, 5d, 0d)
			};
			acceptButton.SetBinding(Button.TextProperty, "Action.AcceptText");
			// The command is taken from the binding context of the element named MainPage, not
			// from the item. That element is looked up once, when this row is built.
			acceptButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.AcceptCommand", source: FindByName("MainPage")));
			// The "." binding passes the item itself to the accept command.
			acceptButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
			replyLayout.Children.Add(acceptButton);
			grid.Children.Add(replyLayout);

			// Time sent
			var timeLayout = new StackLayout
			{
				Spacing = 0d,
				Padding = new Thickness(0d),
				Margin = new Thickness(0d, 0d, 100d, 0d)
			};
			// The time row spans the star and auto columns. Its 100-unit right margin moves the
			// end-aligned label in from the right edge.
			Grid.SetRow(timeLayout, 2);
			Grid.SetColumn(timeLayout, 1);
			Grid.SetColumnSpan(timeLayout, 2);
			var timeLabel = new Label
			{
				FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
				HorizontalOptions = LayoutOptions.End
			};
			timeLabel.SetOnAppTheme(Label.TextColorProperty, ThemeColor("TextSecondaryColor"), ThemeColor("DarkTextSecondaryColor"));
			timeLabel.SetBinding(Label.TextProperty, "CreateTimeString");
			timeLayout.Children.Add(timeLabel);
			grid.Children.Add(timeLayout);

			return grid;
		}
	}
}
