using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using ZenreVia.Features.Network.LocalStructures;
using ZenreVia.Common;
using ZenreVia.Views;
using CustomControlsView.CustomControls;
using ZenreVia.Resources.Languages;
using CustomControlsView.Themes;
using Plugin.InputKit.Shared.Controls;
using ZenreVia.Interfaces;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleInformEditGatherDataPage : ContentPage 
	{
		public TeachingCircleInformEditGatherDataPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Builds a template that gives each data item a radio button. The label is bound to Name
		/// and the check state to Selected. Taps are routed to the SelectedItemCommand of
		/// StackLayoutDataItems' binding context, with the item itself as the parameter. Colors
		/// switch between the light and dark resource keys.
		/// </summary>
		private DataTemplate CreateDataItemTemplate()
		{
			return new DataTemplate(() =>
			{
				var radioButton = new Plugin.InputKit.Shared.Controls.RadioButton
				{
					Margin = new Thickness(0d, 5d, 0d, 5d),
					TextFontSize = 15d
				};
				radioButton.SetBinding(Plugin.InputKit.Shared.Controls.RadioButton.TextProperty, new Binding("Name"));
				radioButton.SetBinding(Plugin.InputKit.Shared.Controls.RadioButton.IsCheckedProperty, new Binding("Selected"));
				// An item template's own binding context is the item, so the page-level command is
				// reached through the layout's binding context.
				radioButton.SetBinding(Plugin.InputKit.Shared.Controls.RadioButton.ClickCommandProperty, new Binding("BindingContext.SelectedItemCommand", source: StackLayoutDataItems));
				// The "." path passes the whole bound item as the command parameter.
				radioButton.SetBinding(Plugin.InputKit.Shared.Controls.RadioButton.CommandParameterProperty, new Binding("."));
				radioButton.SetAppThemeColor(Plugin.InputKit.Shared.Controls.RadioButton.ColorProperty, GetResourceColor("TextSecondaryColor"), GetResourceColor("DarkTextSecondaryColor"));
				radioButton.SetAppThemeColor(Plugin.InputKit.Shared.Controls.RadioButton.CircleColorProperty, GetResourceColor("TextPrimaryColor"), GetResourceColor("DarkTextPrimaryColor"));
				radioButton.SetAppThemeColor(Plugin.InputKit.Shared.Controls.RadioButton.TextColorProperty, GetResourceColor("TextPrimaryColor"), GetResourceColor("DarkTextPrimaryColor"));
				return radioButton;
			});
		}

		private Color GetResourceColor(string key)
		{
			// Colors are looked up in the page's resources first and then in the application's.
			// The stored value must be a Color, or the cast fails.
			if (Resources != null && Resources.TryGetValue(key, out var value))
			{
				return (Color)value;
			}
			return (Color)Application.Current.Resources[key];
		}
	}
}
