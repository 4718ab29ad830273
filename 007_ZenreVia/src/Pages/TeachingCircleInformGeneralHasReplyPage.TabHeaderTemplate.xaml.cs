/*
 * Builds a tab header view in code. It is a stack holding a centered title label and a 3-unit
 * underline bar, and tapping it sends the item to a command on the element named MainPage. Both
 * children react to IsSelected through data triggers that apply a light or dark theme color, and
 * the label also turns bold. Names and resources are looked up by walking parentValues, with
 * application resources as the fallback for resources.
 */
using System.Reflection;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;
using XamEffects;

namespace ZenreVia.Pages {
    public partial class TeachingCircleInformGeneralHasReplyPage : global::Xamarin.Forms.ContentPage {
        
        private sealed partial class aji {
            
            internal object LoadDataTemplate() {
                var layout = new StackLayout();
                var nameScope = new NameScope();
                // This same scope is later passed to CreateThemeBinding for both color setters.
                NameScope.SetNameScope(layout, nameScope);
                layout.Margin = new Thickness(5d, 3d, 5d, 0d);
                layout.SetValue(TouchEffect.ColorProperty, Color.Blue);
                // The command comes from MainPage's BindingContext rather than from the header's
                // own item, while the "." binding below hands the item itself over as the
                // parameter.
                layout.SetBinding(Commands.TapProperty, new Binding("BindingContext.TabReplyLbCommand", source: FindReference("MainPage")));
                layout.SetBinding(Commands.TapParameterProperty, new Binding("."));

                var titleLabel = new Label {
                    TextColor = Color.Green,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontSize = 15d
                };
                titleLabel.SetBinding(Label.TextProperty, "Title");
                var labelTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("IsSelected"), Value = "True" };
                var labelColorSetter = new Setter { Property = Label.TextColorProperty };
                // The setter's value is a theme binding rather than a fixed color, so the selected
                // color follows the current light or dark app theme.
                labelColorSetter.Value = CreateThemeBinding(labelColorSetter, nameScope, FindResource("SelectItemTextColor"), FindResource("DarkSelectItemTextColor"));
                labelTrigger.Setters.Add(labelColorSetter);
                labelTrigger.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
                titleLabel.Triggers.Add(labelTrigger);
                layout.Children.Add(titleLabel);

                var underline = new BoxView {
                    HeightRequest = 3d,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                var underlineTrigger = new DataTrigger(typeof(BoxView)) { Binding = new Binding("IsSelected"), Value = "True" };
                var underlineColorSetter = new Setter { Property = BoxView.ColorProperty };
                // No color is set outside this trigger, so the bar takes a color only while its
                // item is selected.
                underlineColorSetter.Value = CreateThemeBinding(underlineColorSetter, nameScope, FindResource("SelectItemTextColor"), FindResource("DarkSelectItemTextColor"));
                underlineTrigger.Setters.Add(underlineColorSetter);
                underline.Triggers.Add(underlineTrigger);
                layout.Children.Add(underline);

                return layout;
            }

            private object FindReference(string name) {
                // The first scope in parentValues that knows the name wins, and later scopes are
                // not searched.
                foreach (var value in parentValues) {
                    if (value is BindableObject bindable && NameScope.GetNameScope(bindable) is INameScope scope) {
                        var found = scope.FindByName(name);
                        if (found != null)
                            return found;
                    }
                }
                return null;
            }

            private object FindResource(string key) {
                foreach (var value in parentValues) {
                    // Element resources are checked before application resources, and the first
                    // element in parentValues holding the key wins.
                    if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var resource))
                        return resource;
                }
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appResource))
                    return appResource;
                // When no key matches, null is returned and becomes that theme's Light or Dark
                // value.
                return null;
            }

            private static BindingBase CreateThemeBinding(Setter setter, INameScope nameScope, object light, object dark) {
                var themeBinding = new AppThemeBindingExtension { Light = light, Dark = dark };
                var serviceProvider = new XamlServiceProvider();
                // This tells the extension that its target is the setter's Value property, so
                // ProvideValue can shape its result for a setter.
                serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(new object[] { setter }, typeof(Setter).GetRuntimeProperty("Value"), nameScope));
                return ((IMarkupExtension<BindingBase>)themeBinding).ProvideValue(serviceProvider);
            }
        }
    }
}
