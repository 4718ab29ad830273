/*
 * Builds one InputKit radio button per list item, binding its text to Name and its checked state
 * to Selected, and wiring its click to a command on the element named MainPage with the item as
 * parameter. Name and resource lookups scan parentValues in order, taking the first match.
 */
#pragma warning disable CS1591

#pragma warning disable 0612, 0618
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using InputKitRadioButton = Plugin.InputKit.Shared.Controls.RadioButton;
namespace ZenreVia.Pages
{
	public partial class TeachingCircleInformAddQuestionPage : global::Xamarin.Forms.ContentPage
	{
		private sealed partial class SendUserItemTemplate
		{
			internal object LoadDataTemplate()
			{
				var radioButton = new InputKitRadioButton();
				NameScope.SetNameScope(radioButton, new NameScope());
				radioButton.SetBinding(InputKitRadioButton.TextProperty, new Binding("Name"));
				radioButton.SetBinding(InputKitRadioButton.IsCheckedProperty, new Binding("Selected"));
				radioButton.SetValue(View.MarginProperty, new Thickness(0, 0, 10, 0));
				radioButton.SetValue(InputKitRadioButton.TextFontSizeProperty, Device.GetNamedSize(NamedSize.Small, radioButton));
				// The path goes through MainPage's BindingContext, so the command comes from the
				// page rather than the item, while "." passes the clicked item itself.
				radioButton.SetBinding(InputKitRadioButton.ClickCommandProperty, new Binding("BindingContext.SelectSendUserCommand", source: FindByName("MainPage")));
				radioButton.SetBinding(InputKitRadioButton.CommandParameterProperty, new Binding("."));
				// The first value applies in the light theme and the second in the dark theme.
				radioButton.SetOnAppTheme(InputKitRadioButton.ColorProperty, FindResource("TextSecondaryColor"), FindResource("DarkTextSecondaryColor"));
				radioButton.SetOnAppTheme(InputKitRadioButton.CircleColorProperty, FindResource("TextPrimaryColor"), FindResource("DarkTextPrimaryColor"));
				radioButton.SetOnAppTheme(InputKitRadioButton.TextColorProperty, FindResource("TextPrimaryColor"), FindResource("DarkTextPrimaryColor"));
				return radioButton;
			}

			private object FindByName(string name)
			{
				foreach (var parent in parentValues)
				{
					if (parent is BindableObject bindable)
					{
						var scope = NameScope.GetNameScope(bindable);
						// Elements without a name scope yield null here, so the search moves on.
						var found = scope?.FindByName(name);
						if (found != null)
							return found;
					}
				}
				return null;
			}

			private object FindResource(string key)
			{
				foreach (var parent in parentValues)
				{
					if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
						return value;
				}
				// When no element in parentValues holds the key, application resources are used;
				// this indexer throws KeyNotFoundException if the key is absent there too.
				return Application.Current.Resources[key];
			}
		}
	}
}
#pragma warning restore CS1591
#pragma warning restore 0612, 0618
