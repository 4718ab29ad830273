/*
 * Builds in code the view for one tab item in the question result list: a padded stack with a
 * centered title above a thin bar. Tapping the item runs the SelectCommand from the binding
 * context of the element named MainPage and passes the item's own context as the parameter. When
 * the item's IsSelected is true, the title and the bar both take a selection color that follows
 * the light or dark theme, and the title turns bold.
 */
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ZenreVia.Pages {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleInformAddQuestionResultPage : ContentPage {
		public TeachingCircleInformAddQuestionResultPage() {
			InitializeComponent();
		}

		private object LoadQuestionItemTemplate() {
			var itemLayout = new StackLayout {
				Margin = new Thickness(5, 3, 5, 0)
			};
			itemLayout.SetValue(XamEffects.TouchEffect.ColorProperty, Color.Blue);
			// The command comes from the page-level element's context rather than from the item,
			// while the "." binding hands the tapped item itself to that command.
			itemLayout.SetBinding(XamEffects.Commands.TapProperty, new Binding("BindingContext.SelectCommand", source: this.FindByName<object>("MainPage")));
			itemLayout.SetBinding(XamEffects.Commands.TapParameterProperty, new Binding("."));

			var titleLabel = new Label {
				TextColor = Color.Green,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				FontSize = 15
			};
			titleLabel.SetBinding(Label.TextProperty, "Title");

			var titleTrigger = new DataTrigger(typeof(Label)) {
				Binding = new Binding("IsSelected"),
				Value = true
			};
			var titleColorSetter = new Setter { Property = Label.TextColorProperty };
			// The setter's Value becomes a theme binding, so the selected color switches with the
			// app theme instead of staying fixed.
			titleColorSetter.Value = CreateThemeBinding(titleColorSetter, FindResource("SelectItemTextColor"), FindResource("DarkSelectItemTextColor"));
			titleTrigger.Setters.Add(titleColorSetter);
			titleTrigger.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
			titleLabel.Triggers.Add(titleTrigger);
			itemLayout.Children.Add(titleLabel);

			var selectionBar = new BoxView {
				HeightRequest = 3,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			var barTrigger = new DataTrigger(typeof(BoxView)) {
				Binding = new Binding("IsSelected"),
				Value = true
			};
			var barColorSetter = new Setter { Property = BoxView.ColorProperty };
			barColorSetter.Value = CreateThemeBinding(barColorSetter, FindResource("SelectItemTextColor"), FindResource("DarkSelectItemTextColor"));
			barTrigger.Setters.Add(barColorSetter);
			selectionBar.Triggers.Add(barTrigger);
			itemLayout.Children.Add(selectionBar);

			return itemLayout;
		}

		/// <summary>
		/// Page resources are checked first, then the application's; the application indexer throws
		/// if neither has the key.
		/// </summary>
		private object FindResource(string key) {
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}

		private static BindingBase CreateThemeBinding(Setter setter, object light, object dark) {
			var serviceProvider = new XamlServiceProvider();
			// The theme extension needs to know its target, so it is told that it fills this
			// setter's Value property.
			serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(new object[] { setter }, typeof(Setter).GetProperty(nameof(Setter.Value)), null));
			var themeBinding = new AppThemeBindingExtension { Light = light, Dark = dark };
			return ((IMarkupExtension<BindingBase>)themeBinding).ProvideValue(serviceProvider);
		}
	}
}
