/*
 * Builds one horizontal row for a data template in code: a tappable title that runs the shared
 * user-info command with the item's UserId, and a tappable font icon that sends the whole item to
 * AddRemoveMemberCommand on the binding context of the element named "MainPage". Colors and the
 * icon font are looked up by key in the parentValues elements and then in the application
 * resources. The "MainPage" element is found through the name scopes of those same parentValues.
 */
namespace ZenreVia.Pages {
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using XamEffects;
    
    
    public partial class TeachingCircleInformAddQuestionPage : ContentPage {
        
        private sealed partial class ahs {
            
            internal object LoadDataTemplate() {
                var rowLayout = new StackLayout();
                // Each row gets its own name scope, so names registered inside a row stay separate
                // from the page's names.
                NameScope.SetNameScope(rowLayout, new NameScope());
                rowLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
                rowLayout.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
                rowLayout.SetValue(StackLayout.SpacingProperty, 0d);
                rowLayout.SetValue(Layout.PaddingProperty, new Thickness(0, 0, 20, 0));

                var userLayout = new StackLayout();
                userLayout.SetValue(StackLayout.SpacingProperty, 0d);
                userLayout.SetValue(TouchEffect.ColorProperty, Color.Green);
                // The command is a static value shared by every row; only the parameter is bound
                // per item.
                userLayout.SetValue(Commands.TapProperty, ZenreVia.ViewModels.CommonViewModel.UserInfoCommand);
                userLayout.SetBinding(Commands.TapParameterProperty, new Binding("UserId"));

                var titleLabel = new Label();
                titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
                titleLabel.SetValue(Label.FontSizeProperty, 13d);
                titleLabel.SetValue(Label.LineBreakModeProperty, LineBreakMode.NoWrap);
                titleLabel.SetValue(View.MarginProperty, new Thickness(3, 0, 0, 0));
                titleLabel.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                // The light and dark theme colors come from paired resource keys; a missing key
                // passes null to the theme setter.
                titleLabel.SetOnAppTheme<object>(Label.TextColorProperty, FindResource("TextPrimaryColor"), FindResource("DarkTextPrimaryColor"));
                userLayout.Children.Add(titleLabel);
                rowLayout.Children.Add(userLayout);

                var memberLayout = new StackLayout();
                memberLayout.SetValue(StackLayout.SpacingProperty, 0d);
                memberLayout.SetValue(TouchEffect.ColorProperty, Color.Green);
                // The binding source is resolved once, when the row is built, and the path reaches
                // into that element's BindingContext, so the command comes from the page's view
                // model rather than the row item.
                memberLayout.SetBinding(Commands.TapProperty, new Binding("BindingContext.AddRemoveMemberCommand", source: FindByName("MainPage")));
                // The "." path passes the row's whole bound item as the parameter.
                memberLayout.SetBinding(Commands.TapParameterProperty, new Binding("."));

                var iconImage = new Image();
                iconImage.SetValue(Image.AspectProperty, Aspect.AspectFit);
                iconImage.SetValue(View.MarginProperty, new Thickness(5, 0, 0, 0));

                var iconSource = new FontImageSource();
                iconSource.SetBinding(FontImageSource.GlyphProperty, new Binding("IconUrl"));
                // The cast fails with InvalidCastException if the resource exists but is not a
                // string.
                iconSource.FontFamily = (string)FindResource("fontawesome");
                iconSource.SetBinding(FontImageSource.SizeProperty, new Binding("IconWidth"));
                iconSource.SetOnAppTheme<object>(FontImageSource.ColorProperty, FindResource("LinkTextColor"), FindResource("DarkLinkTextColor"));

                iconImage.SetValue(Image.SourceProperty, iconSource);
                memberLayout.Children.Add(iconImage);
                rowLayout.Children.Add(memberLayout);
                return rowLayout;
            }

            /// <summary>
            /// Only VisualElement entries are searched, in enumeration order, and the first match
            /// wins; application resources are checked next, and null is returned if neither has
            /// the key.
            /// </summary>
            private object FindResource(string key) {
                if (parentValues != null) {
                    foreach (var value in parentValues) {
                        if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var resource)) {
                            return resource;
                        }
                    }
                }
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out var appResource)) {
                    return appResource;
                }
                return null;
            }

            /// <summary>
            /// Entries with no name scope are skipped, and the first element found under the name
            /// is returned.
            /// </summary>
            private object FindByName(string name) {
                if (parentValues == null) {
                    return null;
                }
                foreach (var value in parentValues) {
                    if (value is BindableObject bindable) {
                        var found = NameScope.GetNameScope(bindable)?.FindByName(name);
                        if (found != null) {
                            return found;
                        }
                    }
                }
                return null;
            }
        }
    }
}
