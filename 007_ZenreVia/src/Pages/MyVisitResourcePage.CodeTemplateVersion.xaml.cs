/*
 * Builds, in code, the item template for the page's resource list. The constructor replaces
 * resourceListView's ItemTemplate with a factory that creates a three-column grid for each item.
 * The title and description span row 0. Name, date and comment count sit in row 1, column 1, and
 * the video duration in row 1, column 2. Text is bound to the item's HeadTitle, Description, Name,
 * CreateDate, CommentsCount and DurationTime. Taps go to ViewCommand and CommentCommand on the
 * page's BindingContext, with the item as parameter. OnAppearing and OnDisappearing subscribe and
 * unsubscribe a theme-change handler, and a small TapGestureRecognizer subclass demands two taps.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using ZenreVia.Models;
using ZenreVia.Utils;
using ZenreVia.ViewModels;
using XamEffects;
using Xamarin.Essentials;
using Xamarin.Forms;

using Xamarin.Forms.Xaml;
namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyVisitResourcePage : ContentPage
    {
        public MyVisitResourcePage()
        {
            InitializeComponent();

            #region Load Data Template
            // The factory runs whenever the list needs a new row view, and that view's
            // BindingContext is the list item. So every plain path below resolves against the
            // item, and only bindings with source: this reach the page.
            this.resourceListView.ItemTemplate = new DataTemplate(() =>
            {
                var grid = new Grid() { Padding = new Thickness(5, 0), RowSpacing = 0, ColumnSpacing = 0};
                // "Auto" columns size to their content and "*" takes the rest, so the middle
                // column stretches and the outer columns stay as narrow as what they hold.
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*") });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                grid.RowDefinitions.Add(new RowDefinition() { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                grid.RowDefinitions.Add(new RowDefinition() { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                grid.RowDefinitions.Add(new RowDefinition() { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });

                #region Main View
                var mainLevelView = new StackLayout() { Spacing = 2 };

                #region Command Binding
                TapGestureRecognizer onTapGestureRecognizer = new TapGestureRecognizer();
                // The command lives on the page's view model, not on the item, so the path starts
                // at the page and walks BindingContext.ViewCommand. It re-resolves if the page's
                // BindingContext changes.
                onTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewCommand", source: this));
                // The "." path passes the row's item itself, so ViewCommand receives the tapped
                // item as its parameter.
                onTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                // The recognizer is attached only to the title/description stack. Taps on the
                // name, date, comment and duration row do not fire ViewCommand.
                mainLevelView.GestureRecognizers.Add(onTapGestureRecognizer);
                #endregion

                Label headTitleLabel = new Label()
                {
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalTextAlignment = TextAlignment.Start,
                    LineBreakMode = new OnPlatform<LineBreakMode>()
                    {
                        Platforms =
                        {
                            new On() {Platform = new List<string> { Device.iOS }, Value = LineBreakMode.WordWrap},
                            new On() {Platform = new List<string> { Device.Android }, Value = LineBreakMode.WordWrap},
                            new On() {Platform = new List<string> { Device.UWP }, Value = LineBreakMode.WordWrap},
                        }
                    },
                    FormattedText = new FormattedString
                    {
                        Spans =
                        {
                            new Span()
                            {
                                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                            }
                        },
                    }
                };
                // SetAppThemeColor takes the light colour first and the dark one second. The
                // resource keys are read when each row is built, so a missing key or a non-Color
                // value throws at that moment.
                headTitleLabel.SetAppThemeColor(Label.TextColorProperty, (Color)Application.Current.Resources["TextPrimaryColor"], (Color)Application.Current.Resources["DarkTextPrimaryColor"]);
                // Text is bound on the single span rather than on the label, because the label
                // shows FormattedText; Spans[0] is that one span.
                headTitleLabel.FormattedText.Spans[0].SetBinding(Span.TextProperty, "HeadTitle");
                mainLevelView.Children.Add(headTitleLabel);

                var psdLabel = new Label()
                {
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalTextAlignment = TextAlignment.Start,
                    LineBreakMode = new OnPlatform<LineBreakMode>()
                    {
                        Platforms =
                        {
                            new On() {Platform = new List<string> { Device.iOS }, Value = LineBreakMode.WordWrap},
                            new On() {Platform = new List<string> { Device.Android }, Value = LineBreakMode.WordWrap},
                            new On() {Platform = new List<string> { Device.UWP }, Value = LineBreakMode.WordWrap},
                        }
                    }
                };
                psdLabel.SetAppThemeColor(Label.TextColorProperty, (Color)Application.Current.Resources["TextSecondaryColor"], (Color)Application.Current.Resources["DarkTextSecondaryColor"]);
                psdLabel.SetBinding(Label.TextProperty, "Description");
                // Visibility comes from the same Description value passed through the
                // application-level VisibleStringConverter, so whether the label takes space
                // follows that converter's result.
                psdLabel.SetBinding(Label.IsVisibleProperty, new Binding("Description", converter: (IValueConverter)Application.Current.Resources["VisibleStringConverter"]));
                mainLevelView.Children.Add(psdLabel);
                // Children.Add(view, left, right, top, bottom) uses exclusive ends, so 1, 3, 0, 1
                // covers columns 1 and 2 of row 0.
                grid.Children.Add(mainLevelView, 1, 3, 0, 1);

                #endregion

                #region Sub View
                var subLevelView = new StackLayout() { Orientation = StackOrientation.Horizontal, Spacing = 2 };
                var subLabel = new Label()
                {
                    FontSize = 13,
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalTextAlignment = TextAlignment.Center,
                    FormattedText = new FormattedString
                    {
                        Spans =
                        {
                            new Span()
                            {
                                FontSize = 13,
                            },
                            new Span()
                            {
                                 Text = "  ",
                            },
                            new Span()
                            {
                                FontSize = 10,
                            }
                        },
                    }
                };
                subLabel.SetAppThemeColor(Label.TextColorProperty, (Color)Application.Current.Resources["TextSecondaryColor"], (Color)Application.Current.Resources["DarkTextSecondaryColor"]);
                // Spans are indexed by position: 0 is Name, 1 is the fixed two-space gap, and 2 is
                // the date, so reordering the spans breaks these bindings.
                subLabel.FormattedText.Spans[0].SetBinding(Span.TextProperty, new Binding("Name"));
                // The format pads nothing and uses a 24-hour clock. Five minutes past nine in the
                // evening renders as "21:5", not "21:05".
                subLabel.FormattedText.Spans[2].SetBinding(Span.TextProperty, new Binding("CreateDate", stringFormat: "{0:yyyy-M-d H:m}"));
                subLabel.LineBreakMode = new OnPlatform<LineBreakMode>()
                {
                    Platforms =
                        {
                            new On() {Platform = new List<string> { Device.iOS }, Value = LineBreakMode.WordWrap},
                            new On() {Platform = new List<string> { Device.Android }, Value = LineBreakMode.WordWrap},
                            new On() {Platform = new List<string> { Device.UWP }, Value = LineBreakMode.WordWrap},
                        }
                };
                subLevelView.Children.Add(subLabel);
                // The two-argument overload places the view at column 1, row 1. The comment link
                // is added to this stack later, so it shares that cell.
                grid.Children.Add(subLevelView, 1, 1);
                #endregion

                #region ExtView

                var extLevelView = new StackLayout();
                extLevelView.Orientation = StackOrientation.Horizontal;
                // TouchEffect from XamEffects shows green touch feedback on the comment area.
                extLevelView.SetValue(TouchEffect.ColorProperty, Color.Green);
                // XamEffects' Commands.Tap binds the page's CommentCommand, again reached through
                // the page's BindingContext, with the item as parameter.
                extLevelView.SetBinding(Commands.TapProperty, new Binding("BindingContext.CommentCommand", source: this));
                extLevelView.SetBinding(Commands.TapParameterProperty, new Binding("."));

                // The icon is a glyph from the font registered under the "fontawesome" resource
                // key, drawn at size 25.
                var linkImageView = new Image
                {
                    Source = new FontImageSource { Glyph = "\uf086", FontFamily = (string)Application.Current.Resources["fontawesome"], Size = 25 }
                };
                // The theme colour is set on the FontImageSource itself, since an Image has no
                // text colour.
                linkImageView.Source.SetAppThemeColor(FontImageSource.ColorProperty, (Color)Application.Current.Resources["LinkTextColor"], (Color)Application.Current.Resources["DarkLinkTextColor"]);
                extLevelView.Children.Add(linkImageView);

                var linkLabel = new Label()
                {
                    FontSize = 12,
                    FormattedText = new FormattedString
                    {
                        Spans =
                        {
                            new Span()
                            {
                                Text = "[",
                            },
                            new Span(),
                            new Span()
                            {
                                Text = "]",
                            }
                        },
                    }
                };
                linkLabel.SetAppThemeColor(Label.TextColorProperty, (Color)Application.Current.Resources["LinkTextColor"], (Color)Application.Current.Resources["DarkLinkTextColor"]);
                // Only the middle span is bound, so a count of 3 shows as "[3]".
                linkLabel.FormattedText.Spans[1].SetBinding(Span.TextProperty, new Binding("CommentsCount"));
                // The trigger compares CommentsCount with the string "0". When the condition
                // holds, the setter hides the whole bracketed label and only the icon remains.
                var noCommentsTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("CommentsCount"), Value = "0" };
                noCommentsTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                linkLabel.Triggers.Add(noCommentsTrigger);
                extLevelView.Children.Add(linkLabel);

                subLevelView.Children.Add(extLevelView);
                #endregion

                #region Duration View
                // The right margin of 5 adds to the grid's horizontal padding of 5 before the
                // row's edge.
                var durationLevelView = new StackLayout() { Orientation = StackOrientation.Horizontal, Margin = new Thickness(0, 0, 5, 0) };

                var durationImageView = new Image
                {
                    VerticalOptions = LayoutOptions.Center,
                    Source = new FontImageSource { Glyph = "\uf03d", FontFamily = (string)Application.Current.Resources["fontawesome"], Size = 13 }
                };
                durationImageView.Source.SetAppThemeColor(FontImageSource.ColorProperty, (Color)Application.Current.Resources["TextPrimaryColor"], (Color)Application.Current.Resources["DarkTextPrimaryColor"]);
                durationLevelView.Children.Add(durationImageView);

                var durationLabel = new Label()
                {
                    FontSize = 13,
                    VerticalOptions = LayoutOptions.Center,
                };
                durationLabel.SetBinding(Label.TextProperty, "DurationTime");
                durationLabel.SetAppThemeColor(Label.TextColorProperty, (Color)Application.Current.Resources["TextSecondaryColor"], (Color)Application.Current.Resources["DarkTextSecondaryColor"]);
                durationLevelView.Children.Add(durationLabel);

                // Column 2 is Auto-sized, so its width follows the duration text and the middle
                // column gives way.
                grid.Children.Add(durationLevelView, 2, 1);
                #endregion

                return grid;
            });
            #endregion
        }
        /// <summary>
        /// The event is static on AppInfo, so the handler is attached each time the page appears.
        /// The method is marked async but contains no await.
        /// </summary>
        protected async override void OnAppearing()
        {
            Xamarin.Essentials.AppInfo.RequestedThemeChanged += AppInfo_RequestedThemeChanged;
        }

        protected async override void OnDisappearing()
        {
            // Detaching here matches the attach in OnAppearing, so repeated appear/disappear
            // cycles do not stack subscriptions and the static event stops referencing the page.
            Xamarin.Essentials.AppInfo.RequestedThemeChanged -= AppInfo_RequestedThemeChanged;
        }

        /// <summary>
        /// The body is empty, so theme switches reach the rows only through the SetAppThemeColor
        /// values set in the template.
        /// </summary>
        private void AppInfo_RequestedThemeChanged(object sender, AppThemeChangedEventArgs e)
        {
            
        }
    }

    /// <summary>
    /// A TapGestureRecognizer whose constructor sets the required tap count to two, so it fires on
    /// a double tap instead of a single one.
    /// </summary>
    class TappedGestureRecognizer : TapGestureRecognizer
    {
        public TappedGestureRecognizer()
        {
            this.NumberOfTapsRequired = 2;
        }

    }
}
