/*
 * Builds, in code, the list cell for one comment and returns it from LoadDataTemplate. Each call
 * creates a fresh ViewCell, so the method is meant to be used as a DataTemplate factory. Item
 * fields such as Name, CommentText, LikeCount, IsLike, ParentId and ChildCount drive the bindings,
 * and DataTriggers hide parts of the cell. Tap commands are bound to the BindingContext of the
 * page's "MainPage" element rather than to the item, and each passes the item itself as the
 * parameter. Resources are looked up through parentValues, nearest first, before falling back to
 * application resources. Nested replies are rendered by a second loader, which gets this cell's
 * elements prepended to the lookup chain.
 */
using System.Linq;
using XamEffects;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
	public partial class ContentCommentPage : ContentPage
	{
		private sealed partial class vm
		{
			/// <summary>
			/// Holds the enclosing elements to search for resources, nearest first. It must be set
			/// before LoadDataTemplate runs, because FindResource iterates it.
			/// </summary>
			internal object[] parentValues;
			internal ContentCommentPage root;

			internal object LoadDataTemplate()
			{
				// Commands are bound against this element's BindingContext, because each cell's
				// own BindingContext is the comment item and not the page's model.
				var mainPage = root.FindByName<object>("MainPage");
				var likeGray = Color.FromRgb(234, 207, 207);

				var cell = new ViewCell();
				// The left padding is 20 on iOS and 5 on other platforms.
				var content = new StackLayout
				{
					Padding = Device.RuntimePlatform == Device.iOS ? new Thickness(20, 10, 0, 10) : new Thickness(5, 10, 0, 10)
				};

				// The grid has three columns (auto, star, auto) and four auto rows. Row 0 holds
				// the avatar, name and like control. Row 1 holds the comment, row 2 the date and
				// reply link, and row 3 the nested replies.
				var grid = new Grid();
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

				var avatarPanel = new StackLayout();
				Grid.SetRow(avatarPanel, 0);
				Grid.SetColumn(avatarPanel, 0);
				var avatar = new Image
				{
					HeightRequest = 35,
					WidthRequest = 35,
					Aspect = Aspect.AspectFit,
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Start
				};
				avatar.SetBinding(Image.SourceProperty, "HeadUrl");
				avatarPanel.Children.Add(avatar);
				grid.Children.Add(avatarPanel);

				var namePanel = new StackLayout { Padding = new Thickness(5, 3, 0, 3) };
				Grid.SetRow(namePanel, 0);
				Grid.SetColumn(namePanel, 1);
				var nameInner = new StackLayout();
				var nameLabel = new Label
				{
					FontSize = 15,
					FontAttributes = FontAttributes.Bold,
					VerticalOptions = LayoutOptions.Start,
					HorizontalOptions = LayoutOptions.Start,
					VerticalTextAlignment = TextAlignment.Start
				};
				nameLabel.SetBinding(Label.TextProperty, "Name");
				nameInner.Children.Add(nameLabel);
				namePanel.Children.Add(nameInner);
				grid.Children.Add(namePanel);

				var commentPanel = new StackLayout { Margin = new Thickness(0, 0, 5, 0) };
				Grid.SetRow(commentPanel, 1);
				Grid.SetColumn(commentPanel, 1);
				Grid.SetColumnSpan(commentPanel, 2);
				var commentLabel = new Label
				{
					VerticalOptions = LayoutOptions.Start,
					HorizontalOptions = LayoutOptions.Start,
					VerticalTextAlignment = TextAlignment.Start,
					LineBreakMode = LineBreakMode.WordWrap
				};
				// Visibility of the whole comment label depends on CommentText passed through the
				// VisibleStringConverter resource.
				commentLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("CommentText", converter: (IValueConverter)FindResource("VisibleStringConverter")));
				var commentSpan = new Span { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span)) };
				commentSpan.SetBinding(Span.TextProperty, "CommentText");
				var moreSpan = new Span { FontSize = 15, TextColor = (Color)FindResource("LinkTextColor") };
				moreSpan.SetBinding(Span.TextProperty, "MoreText");
				var moreTap = new TapGestureRecognizer();
				// The "." parameter binding passes the comment item itself to the page-level
				// command.
				moreTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewCommentTextCommand", source: mainPage));
				moreTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
				moreSpan.GestureRecognizers.Add(moreTap);
				var commentText = new FormattedString();
				commentText.Spans.Add(commentSpan);
				commentText.Spans.Add(moreSpan);
				commentLabel.FormattedText = commentText;
				commentPanel.Children.Add(commentLabel);
				grid.Children.Add(commentPanel);

				var likePanel = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					HorizontalOptions = LayoutOptions.End,
					Margin = new Thickness(0, 0, 10, 0)
				};
				Grid.SetRow(likePanel, 0);
				Grid.SetColumn(likePanel, 2);
				likePanel.SetValue(TouchEffect.ColorProperty, Color.Green);
				likePanel.SetBinding(Commands.TapProperty, new Binding("BindingContext.LikeCommand", source: mainPage));
				likePanel.SetBinding(Commands.TapParameterProperty, ".");
				var likeCountLabel = new Label
				{
					FontSize = 13,
					TextColor = likeGray,
					VerticalOptions = LayoutOptions.Center
				};
				likeCountLabel.SetBinding(Label.TextProperty, "LikeCount");
				// The count is hidden while LikeCount matches "0". When it stops matching, the
				// trigger's setter is undone and the label shows again.
				likeCountLabel.Triggers.Add(VisibilityTrigger(typeof(Label), "LikeCount", "0", false));
				likePanel.Children.Add(likeCountLabel);
				var likeIcon = new Image
				{
					VerticalOptions = LayoutOptions.Center,
					IsVisible = true,
					Source = FontIcon("\uF164", 21, likeGray)
				};
				// The two icons use opposite triggers, so exactly one is shown. For example, when
				// IsLike is True the gray icon is hidden and the green one appears. Otherwise the
				// defaults leave only the gray icon visible.
				likeIcon.Triggers.Add(VisibilityTrigger(typeof(Image), "IsLike", "True", false));
				likePanel.Children.Add(likeIcon);
				var likedIcon = new Image
				{
					VerticalOptions = LayoutOptions.Center,
					IsVisible = false,
					Source = FontIcon("\uF164", 21, Color.Green)
				};
				likedIcon.Triggers.Add(VisibilityTrigger(typeof(Image), "IsLike", "True", true));
				likePanel.Children.Add(likedIcon);
				grid.Children.Add(likePanel);

				var datePanel = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					HorizontalOptions = LayoutOptions.Start
				};
				Grid.SetRow(datePanel, 2);
				Grid.SetColumn(datePanel, 1);
				var dateLabel = new Label
				{
					FontSize = 12,
					TextColor = Color.Gray,
					VerticalOptions = LayoutOptions.End,
					HorizontalOptions = LayoutOptions.Start,
					VerticalTextAlignment = TextAlignment.Start,
					LineBreakMode = LineBreakMode.WordWrap
				};
				// Month, day, hour and minute are not zero-padded, so a minute value of 5 prints
				// as "5" rather than "05".
				dateLabel.SetBinding(Label.TextProperty, new Binding("CreateDate", stringFormat: "{0:yyyy-M-d H:m}"));
				datePanel.Children.Add(dateLabel);
				var replyButton = new ContentView { IsVisible = false };
				Grid.SetRow(replyButton, 0);
				Grid.SetColumn(replyButton, 2);
				replyButton.SetValue(TouchEffect.ColorProperty, Color.Green);
				replyButton.SetBinding(Commands.TapProperty, new Binding("BindingContext.ReplyCommand", source: mainPage));
				replyButton.SetBinding(Commands.TapParameterProperty, ".");
				// Starts hidden and becomes visible only while ParentId matches "0", so the reply
				// link shows on top-level comments only.
				replyButton.Triggers.Add(VisibilityTrigger(typeof(ContentView), "ParentId", "0", true));
				replyButton.Content = new Label
				{
					Text = "回复",
					FontSize = 15,
					TextColor = (Color)FindResource("LinkTextColor"),
					Margin = new Thickness(10, 0, 0, 0)
				};
				datePanel.Children.Add(replyButton);
				grid.Children.Add(datePanel);

				var repliesPanel = new StackLayout
				{
					Margin = new Thickness(20, 5, 0, 5),
					BackgroundColor = Color.FromRgb(243, 235, 235)
				};
				Grid.SetRow(repliesPanel, 3);
				Grid.SetColumn(repliesPanel, 1);
				Grid.SetColumnSpan(repliesPanel, 2);
				// The whole replies area, including the "more" link, disappears when ChildCount
				// matches "0".
				repliesPanel.Triggers.Add(VisibilityTrigger(typeof(StackLayout), "ChildCount", "0", false));
				var replyList = new StackLayout();
				replyList.SetBinding(BindableLayout.ItemsSourceProperty, "Childs");
				var replyLoader = new vn();
				// DataTemplate only stores the factory method here. The loader's fields are filled
				// in on the next lines, before the template is attached to the list.
				var replyTemplate = new DataTemplate(replyLoader.LoadDataTemplate);
				// Prepends this cell's containers, nearest first, to the inherited chain. A lookup
				// from a reply therefore checks replyList, repliesPanel, grid and content before
				// this cell's ancestors. The template and the ViewCell are not VisualElements, so
				// FindResource skips them.
				replyLoader.parentValues = new object[] { replyTemplate, replyList, repliesPanel, grid, content, cell }.Concat(parentValues).ToArray();
				replyLoader.root = root;
				BindableLayout.SetItemTemplate(replyList, replyTemplate);
				repliesPanel.Children.Add(replyList);

				var moreRepliesPanel = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					HorizontalOptions = LayoutOptions.Start
				};
				moreRepliesPanel.SetValue(TouchEffect.ColorProperty, Color.Green);
				// Tapping the row calls the page's ViewCommentCommand with this comment item.
				moreRepliesPanel.SetBinding(Commands.TapProperty, new Binding("BindingContext.ViewCommentCommand", source: mainPage));
				moreRepliesPanel.SetBinding(Commands.TapParameterProperty, ".");
				var moreRepliesText = new FormattedString();
				moreRepliesText.Spans.Add(new Span { Text = "查看更多" });
				var replyCountSpan = new Span();
				// The label reads as fixed text, then the ChildCount value, then fixed text.
				replyCountSpan.SetBinding(Span.TextProperty, "ChildCount");
				moreRepliesText.Spans.Add(replyCountSpan);
				moreRepliesText.Spans.Add(new Span { Text = "回复" });
				var moreRepliesLabel = new Label
				{
					FontSize = 13,
					TextColor = (Color)FindResource("LinkTextColor"),
					FormattedText = moreRepliesText
				};
				moreRepliesPanel.Children.Add(moreRepliesLabel);
				var moreRepliesIcon = new Image
				{
					Source = FontIcon("\uF0DA", 13, (Color)FindResource("LinkTextColor"))
				};
				moreRepliesPanel.Children.Add(moreRepliesIcon);
				repliesPanel.Children.Add(moreRepliesPanel);
				grid.Children.Add(repliesPanel);

				content.Children.Add(grid);
				cell.View = content;
				return cell;
			}

			/// <summary>
			/// Returns the first match found in the Resources of a VisualElement in parentValues.
			/// Entries that are not VisualElements are ignored. Application-level resources are
			/// consulted last.
			/// </summary>
			private object FindResource(string key)
			{
				foreach (var parent in parentValues)
				{
					if (parent is VisualElement provider && provider.Resources.TryGetValue(key, out var value))
						return value;
				}
				return Application.Current.Resources[key];
			}

			private FontImageSource FontIcon(string glyph, double size, Color color)
			{
				return new FontImageSource
				{
					Glyph = glyph,
					FontFamily = (OnPlatform<string>)FindResource("fontawesome"),
					Size = size,
					Color = color
				};
			}

			/// <summary>
			/// Builds a trigger that sets IsVisible to isVisible while the bound path equals value.
			/// When the path stops matching, the element reverts to its own IsVisible, so callers
			/// pair this with a matching default.
			/// </summary>
			private static DataTrigger VisibilityTrigger(System.Type targetType, string path, string value, bool isVisible)
			{
				var trigger = new DataTrigger(targetType)
				{
					Binding = new Binding(path),
					Value = value
				};
				trigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = isVisible });
				return trigger;
			}
		}
	}
}
