/*
 * Builds the row template for a list of students, where each row is a tappable grid. Tapping a row
 * runs the shared user-info command with that row's UserId. The top row shows the bold Name
 * followed by Lb. The bottom row shows city, county, school and grade, and its text colors follow
 * the light or dark app theme.
 */
using System;

using ZenreVia.ViewModels;
using XamEffects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
	public partial class TeachingCircleInformAddLearnResultPage : ContentPage
	{	
		/// <summary>
		/// Each call creates a new DataTemplate, and the lambda runs once per realized item, so
		/// every row gets its own grid and spans bound to that item's BindingContext.
		/// </summary>
		DataTemplate LoadDataTemplate()
		{
			return new DataTemplate(() =>
			{
				Grid grid = new Grid
				{
					ColumnSpacing = 2,
					Padding = 2,
					ColumnDefinitions =
					{
						new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
						new ColumnDefinition { Width = GridLength.Auto }
					},
					RowDefinitions =
					{
						new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
						new RowDefinition { Height = GridLength.Auto }
					}

				};
				// XamEffects shows green touch feedback on the grid and routes the tap to the
				// static, shared CommonViewModel.UserInfoCommand.
				grid.SetValue(TouchEffect.ColorProperty, Color.Green);
				grid.SetValue(Commands.TapProperty, CommonViewModel.UserInfoCommand);

				Span nameSpan = new Span { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)), FontAttributes = FontAttributes.Bold };
				nameSpan.SetBinding(Span.TextProperty, new Binding("Name"));
				// The light color comes first and the dark color second; the casts throw if these
				// resource keys are absent or do not hold a Color.
				nameSpan.SetAppThemeColor(Span.TextColorProperty, (Color)Application.Current.Resources["TextPrimaryColor"], (Color)Application.Current.Resources["DarkTextPrimaryColor"]);

				Span lbSpan = new Span { FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)) };
				lbSpan.SetBinding(Span.TextProperty, new Binding("Lb"));
				lbSpan.SetAppThemeColor(Span.TextColorProperty, (Color)Application.Current.Resources["TextSecondaryColor"], (Color)Application.Current.Resources["DarkTextSecondaryColor"]);

				StackLayout sl1 = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					Children =
					{
						new Label
						{
							VerticalOptions = LayoutOptions.Center,
							HorizontalOptions = LayoutOptions.Start,
							FormattedText = new FormattedString
							{
								Spans =
								{
									nameSpan,
									new Span { Text = "  " },
									lbSpan
								}
							}
						}
					}
				};

				// Binding the parameter per item means the shared command receives the tapped
				// student's UserId.
				grid.SetBinding(Commands.TapParameterProperty, new Binding("UserId"));
				sl1.SetValue(Grid.ColumnProperty, 0);
				sl1.SetValue(Grid.RowProperty, 0);
				grid.Children.Add(sl1);

				Span citySpan = new Span();
				citySpan.SetBinding(Span.TextProperty, new Binding("CityName"));
				Span countySpan = new Span();
				countySpan.SetBinding(Span.TextProperty, new Binding("CountyName"));
				Span schoolSpan = new Span();
				schoolSpan.SetBinding(Span.TextProperty, new Binding("SchoolName"));
				Span gradeSpan = new Span();
				gradeSpan.SetBinding(Span.TextProperty, new Binding("GradeName"));

				// WordWrap lets a long city, county, school and grade line wrap instead of being
				// cut off.
				Label detailLabel = new Label
				{
					LineBreakMode = LineBreakMode.WordWrap,
					FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
					FormattedText = new FormattedString
					{
						Spans =
						{
							citySpan,
							new Span { Text = "  " },
							countySpan,
							new Span { Text = "  " },
							schoolSpan,
							new Span { Text = "  " },
							gradeSpan
						}
					}
				};
				detailLabel.SetAppThemeColor(Label.TextColorProperty, (Color)Application.Current.Resources["TextSecondaryColor"], (Color)Application.Current.Resources["DarkTextSecondaryColor"]);

				StackLayout sl2 = new StackLayout
				{
					Children =
					{
						detailLabel
					}
				};

				sl2.SetValue(Grid.ColumnProperty, 0);
				sl2.SetValue(Grid.RowProperty, 1);
				// Spanning both columns gives the details the full row width, since the Auto
				// column holds no child of its own.
				sl2.SetValue(Grid.ColumnSpanProperty, 2);
				grid.Children.Add(sl2);

				return grid;
			});
		}
	}
}
