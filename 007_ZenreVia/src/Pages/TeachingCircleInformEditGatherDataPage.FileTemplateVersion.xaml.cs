/*
 * Hands the page's Url to its view model on the first appearance only, and builds in code a
 * DataTemplate for the rows of a file list. Each row is a grid holding a tappable file label and a
 * tappable remove label, and both send their item to commands found through StackLayoutFile's
 * BindingContext. Their colours come from AppThemeBindingExtension bindings, which get their
 * target from a small value-target provider. Resources are looked up on the page first and then on
 * the application.
 */
using System;
using System.Dynamic;
using System.IO;
using ZenreVia.MultiPlatformClasses;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformEditGatherDataPage : ContentPage
    {
        /// <summary>
        /// Read only once, in the first OnAppearing, so a value assigned after the page has
        /// appeared never reaches the view model.
        /// </summary>
        public string Url { get; set; }
        private TeachingCircleInformEditGatherDataPageViewModel _viewModel;
        private bool _hasAppeared;

        /// <summary>
        /// Builds the view model in the constructor; Appear runs on the first appearance, after
        /// an object initializer has assigned Url.
        /// </summary>
        public TeachingCircleInformEditGatherDataPage()
        {
            InitializeComponent();
            _viewModel = new TeachingCircleInformEditGatherDataPageViewModel();
            _viewModel.PageName = nameof(TeachingCircleInformEditGatherDataPage);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // OnAppearing runs again each time the page becomes visible, for example after a
            // pushed page is popped; this guard keeps Appear to a single call.
            if (_hasAppeared)
                return;
            _hasAppeared = true;
            _viewModel.Appear(Url);
        }

        /// <summary>
        /// The factory runs once for each row the template creates, so every row gets its own grid
        /// and gesture recognizers. Column 0 is sized Auto and is left empty here; the file label
        /// fills the Star column 1 and the remove label sits in the Auto column 2.
        /// </summary>
        private DataTemplate CreateFileTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                // File name, opens the file when tapped
                var fileLabel = new Label();
                Grid.SetColumn(fileLabel, 1);
                Grid.SetRow(fileLabel, 0);
                fileLabel.SetBinding(Label.TextColorProperty, CreateThemeBinding("LinkTextColor", "DarkLinkTextColor"));
                fileLabel.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                fileLabel.IsEnabled = true;

                // When the item's FileUrl equals the empty string, the setters swap the link
                // colour for the primary text colour and disable the label, so its tap does
                // nothing.
                var noUrlTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("FileUrl"),
                    Value = ""
                };
                noUrlTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = CreateThemeBinding("TextPrimaryColor", "DarkTextPrimaryColor")
                });
                noUrlTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.IsEnabledProperty,
                    Value = false
                });
                fileLabel.Triggers.Add(noUrlTrigger);

                var openFileTap = new TapGestureRecognizer();
                // The row's own BindingContext is the file item, so the command is taken from
                // StackLayoutFile's BindingContext, and the "." parameter passes the item itself
                // to the command.
                openFileTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.OpenFileCommand", source: StackLayoutFile));
                openFileTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                fileLabel.GestureRecognizers.Add(openFileTap);

                var fileText = new FormattedString();
                var iconSpan = new Span();
                iconSpan.SetBinding(Span.TextProperty, new Binding("IconGlyph"));
                // The cast throws if the resource under this key is not a string.
                iconSpan.FontFamily = (string)FindResource("fontawesome");
                iconSpan.FontSize = 18;
                fileText.Spans.Add(iconSpan);
                fileText.Spans.Add(new Span { Text = " " });
                var nameSpan = new Span();
                nameSpan.SetBinding(Span.TextProperty, new Binding("FileName"));
                fileText.Spans.Add(nameSpan);
                fileLabel.FormattedText = fileText;
                grid.Children.Add(fileLabel);

                // Bin icon, removes the file
                var removeLabel = new Label();
                Grid.SetColumn(removeLabel, 2);
                Grid.SetRow(removeLabel, 0);
                removeLabel.SetBinding(Label.TextColorProperty, CreateThemeBinding("LinkTextColor", "DarkLinkTextColor"));
                removeLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));

                var removeFileTap = new TapGestureRecognizer();
                removeFileTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.RemoveFileCommand", source: StackLayoutFile));
                removeFileTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                removeLabel.GestureRecognizers.Add(removeFileTap);

                // The trigger watches IsEnd on MainPage's BindingContext and hides the remove
                // label while that value matches "True", so no file can be removed then.
                var isEndTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("BindingContext.IsEnd", source: MainPage),
                    Value = "True"
                };
                isEndTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.IsVisibleProperty,
                    Value = false
                });
                removeLabel.Triggers.Add(isEndTrigger);

                var removeText = new FormattedString();
                removeText.Spans.Add(new Span
                {
                    Text = "\uF1F8",
                    FontFamily = (string)FindResource("fontawesome"),
                    FontSize = 21
                });
                removeLabel.FormattedText = removeText;
                grid.Children.Add(removeLabel);

                return grid;
            });
        }

        /// <summary>
        /// Returns a binding that switches between the light and dark resources as the system theme
        /// changes; ProvideValue gets a provider naming the label text colour as the target property.
        /// </summary>
        private BindingBase CreateThemeBinding(string lightKey, string darkKey)
        {
            var extension = new AppThemeBindingExtension
            {
                Light = FindResource(lightKey),
                Dark = FindResource(darkKey)
            };
            // The same provider serves every call, so each binding made here reports
            // Label.TextColorProperty as its target. That includes the one used as a trigger
            // setter's value.
            return ((IMarkupExtension<BindingBase>)extension).ProvideValue(new ThemeTargetProvider());
        }

        private class ThemeTargetProvider : IServiceProvider, IProvideValueTarget
        {
            /// <summary>
            /// No target object is given; only the target property is supplied.
            /// </summary>
            public object TargetObject => null;
            public object TargetProperty => Label.TextColorProperty;
            /// <summary>
            /// Returns itself only when asked for IProvideValueTarget; any other service request
            /// gets null.
            /// </summary>
            public object GetService(Type serviceType) => serviceType == typeof(IProvideValueTarget) ? this : null;
        }

        private object FindResource(string key)
        {
            // Page-level keys take priority over application-level keys with the same name. If
            // neither dictionary holds the key, the application dictionary's indexer throws
            // KeyNotFoundException.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
