/*
 * Builds the item template for CustomListView2 in code, with a title label bound to Title above a
 * thin underline. When the item's IsSelected is true, data triggers make the label bold and give
 * the label and underline a color that switches with the light or dark app theme. Tapping an item
 * runs the page binding context's SelectCommand with that item as its parameter. The theme color
 * comes from an AppThemeBindingExtension that is evaluated against a small service provider naming
 * the setter's Value property as its target.
 */
using Plugin.InputKit.Shared.Controls;
using System;
using ZenreVia.Annotations;
using ZenreVia.CustomControls;
using ZenreVia.CustomEffect;
using ZenreVia.Helpers;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddLearnResultPage : ContentPage
    {
        public TeachingCircleInformAddLearnResultPage()
        {
            // InitializeComponent creates CustomListView2 from the XAML, so the template can only
            // be assigned after it runs.
            InitializeComponent();

            DataTemplate loadDataTemplate()
            {
                return new DataTemplate(() =>
                {
                    var labelTextColorSetter = new Setter { Property = Label.TextColorProperty };
                    // Each setter gets its own binding because the extension is evaluated against
                    // that specific setter as its target.
                    labelTextColorSetter.Value = SelectItemColorBinding(labelTextColorSetter);

                    var boxViewColorSetter = new Setter { Property = BoxView.ColorProperty };
                    boxViewColorSetter.Value = SelectItemColorBinding(boxViewColorSetter);

                    var titleLabel = new Label
                    {
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        Triggers =
                        {
                            new DataTrigger(typeof(Label))
                            {
                                // When IsSelected stops matching, the trigger's setters are
                                // undone, so the label returns to green and normal weight.
                                Binding = new Binding("IsSelected"),
                                Value = "True",
                                Setters =
                                  {
                                      labelTextColorSetter,
                                      new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold }
                                  }
                            }
                        },
                        FontSize = 15,
                        TextColor = Color.Green
                    };
                    titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));

                    var mainStackLayout = new StackLayout
                    {
                        Margin = new Thickness(5, 3, 5, 0),
                        Children =
                        {
                            titleLabel,
                            new BoxView
                            {
                                HeightRequest = 3,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Triggers =
                                {
                                    new DataTrigger(typeof(BoxView))
                                    {
                                        // The underline only gets a color while the item is
                                        // selected.
                                        Binding = new Binding("IsSelected"),
                                        Value = "True",
                                        Setters = { boxViewColorSetter }
                                    }
                                }
                            }
                        }
                    };
                    mainStackLayout.SetValue(XamEffects.TouchEffect.ColorProperty, Color.Blue);
                    // The source is the page, so SelectCommand is looked up on the page's binding
                    // context rather than on the item.
                    mainStackLayout.SetBinding(XamEffects.Commands.TapProperty, new Binding("BindingContext.SelectCommand", source: this));
                    // The "." path passes the item itself as the command parameter.
                    mainStackLayout.SetBinding(XamEffects.Commands.TapParameterProperty, new Binding("."));
                    return mainStackLayout;

                });
            }
            this.CustomListView2.ItemTemplate = loadDataTemplate();
        }

        /// <summary>
        /// Both resource keys must be present in the application resources for the lookups to
        /// succeed.
        /// </summary>
        static BindingBase SelectItemColorBinding(Setter setter)
        {
            IMarkupExtension<BindingBase> appThemeBinding = new AppThemeBindingExtension
            {
                Light = Application.Current.Resources["SelectItemTextColor"],
                Dark = Application.Current.Resources["DarkSelectItemTextColor"]
            };
            // ProvideValue gets its target by asking the service provider for IProvideValueTarget.
            return appThemeBinding.ProvideValue(new SetterValueTarget(setter));
        }

        sealed class SetterValueTarget : IServiceProvider, IProvideValueTarget
        {
            public SetterValueTarget(Setter setter)
            {
                TargetObject = setter;
            }

            public object TargetObject { get; }

            public object TargetProperty => typeof(Setter).GetProperty(nameof(Setter.Value));

            /// <summary>
            /// This provider only answers IProvideValueTarget and returns null for every other
            /// service type.
            /// </summary>
            public object GetService(Type serviceType) => serviceType == typeof(IProvideValueTarget) ? this : null;
        }
    }
}
