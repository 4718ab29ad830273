/*
 * Sets the page title from a translation and builds, in code, a row template for a file list. Each
 * row shows an icon, a file name and a remove button. Tapping the button sends the row's item to a
 * remove command on the element named "MainPage". Fonts and colours are looked up on the page
 * first, then on the application.
 */
using ZenreVia.Services;
using XamEffects;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGeneralPage : ContentPage
    {
		public TeachingCircleInformAddGeneralPage()
		{
			InitializeComponent();
			Title = Helpers.Translate.GetTranslation("TeachingCircleInformAddGeneral");
		}

		private DataTemplate CreateFileItemTemplate()
		{
			// The lambda runs once per row, so each row gets its own views.
			return new DataTemplate(() =>
			{
				var grid = new Grid
				{
					Margin = new Thickness(10, 3, 10, 3)
				};
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				// The star column takes the width left between the two auto columns, so a long
				// name is shortened in the middle rather than pushing the remove icon out.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

				var iconImage = new Image
				{
					WidthRequest = 24,
					Aspect = Aspect.AspectFit
				};
				iconImage.SetBinding(Image.SourceProperty, new Binding("Icon"));
				Grid.SetRow(iconImage, 0);
				Grid.SetColumn(iconImage, 0);
				grid.Children.Add(iconImage);

				var fileNameLabel = new Label
				{
					LineBreakMode = LineBreakMode.MiddleTruncation
				};
				fileNameLabel.SetBinding(Label.TextProperty, new Binding("FileName"));
				Grid.SetRow(fileNameLabel, 0);
				Grid.SetColumn(fileNameLabel, 1);
				grid.Children.Add(fileNameLabel);

				var removeLayout = new StackLayout
				{
					Spacing = 0
				};
				Grid.SetRow(removeLayout, 0);
				Grid.SetColumn(removeLayout, 2);
				TouchEffect.SetColor(removeLayout, Color.Green);
				// The command is taken from the BindingContext of the element named MainPage, not
				// from the row's item, while the "." parameter passes the row's item itself.
				removeLayout.SetBinding(Commands.TapProperty, new Binding("BindingContext.RemoveFileCommand", source: FindByName("MainPage")));
				removeLayout.SetBinding(Commands.TapParameterProperty, new Binding("."));

				var removeIcon = new FontImageSource
				{
					Glyph = "\uF1F8",
					FontFamily = (string)FindResource("fontawesome"),
					Size = 24
				};
				// The colour follows the light or dark app theme; a missing key yields null, and
				// casting null to Color throws.
				removeIcon.SetAppThemeColor(FontImageSource.ColorProperty, (Color)FindResource("LinkTextColor"), (Color)FindResource("DarkLinkTextColor"));

				var removeImage = new Image
				{
					Aspect = Aspect.AspectFit,
					Margin = new Thickness(0),
					Source = removeIcon
				};
				removeLayout.Children.Add(removeImage);
				grid.Children.Add(removeLayout);

				return grid;
			});
		}

		/// <summary>
		/// Page resources win over application resources; returns null when neither holds the key.
		/// </summary>
		private object FindResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			return null;
		}
	}
}
