/*
 * Builds the item template for the SMS label list, with one radio button per item that shows the
 * item's Name, mirrors its Selected flag and, when clicked, sends the item to the page view
 * model's SelectSmsLbCommand. Colours switch between the light and dark theme resource keys.
 */
namespace ZenreVia.Pages
{
    using ZenreVia.Behaviors;
    using ZenreVia.DataService;
    using ZenreVia.Extensions;
    using ZenreVia.Models.DataObject;
    using ZenreVia.Property.Currency;
    using ZenreVia.Resouces.Helpers;
    using ZenreVia.ViewModels;
	using ZenreVia.Xaml.Converters;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
	using XamEffects;
	using XControls2;
	using RadioButton = Plugin.InputKit.Shared.Controls.RadioButton;

	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddCustomPage : ContentPage
    {
		public TeachingCircleInformAddCustomPage ()
		{
			InitializeComponent ();

		}

		private DataTemplate CreateSmsLabelItemTemplate()
		{
			// The factory runs once per displayed item, so each row gets its own RadioButton and
			// its own lookup of "MainPage".
			return new DataTemplate(() =>
			{
				var radioButton = new RadioButton();
				radioButton.SetBinding(RadioButton.TextProperty, "Name");
				radioButton.SetBinding(RadioButton.IsCheckedProperty, "Selected");
				radioButton.Margin = new Thickness(0, 0, 10, 0);
				radioButton.TextFontSize = Device.GetNamedSize(NamedSize.Small, typeof(RadioButton));
				// The row's BindingContext is the list item, so the command is reached through the
				// BindingContext of the element named "MainPage".
				radioButton.SetBinding(RadioButton.ClickCommandProperty,
					new Binding("BindingContext.SelectSmsLbCommand", source: this.FindByName<Element>("MainPage")));
				radioButton.SetBinding(RadioButton.CommandParameterProperty, new Binding("."));
				radioButton.SetAppThemeColor(RadioButton.ColorProperty,
					GetColorResource("TextSecondaryColor"), GetColorResource("DarkTextSecondaryColor"));
				radioButton.SetAppThemeColor(RadioButton.CircleColorProperty,
					GetColorResource("TextPrimaryColor"), GetColorResource("DarkTextPrimaryColor"));
				radioButton.SetAppThemeColor(RadioButton.TextColorProperty,
					GetColorResource("TextPrimaryColor"), GetColorResource("DarkTextPrimaryColor"));
				return radioButton;
			});
		}

		private Color GetColorResource(string key)
		{
			// A page resource wins over an application resource with the same key.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return (Color)value;
			return (Color)Application.Current.Resources[key];
		}
	}
}
