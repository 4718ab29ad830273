/*
 * Shows per-question answer statistics for one dynamic notice, using a list view model and a row
 * template built in code. The page keeps the notice passed to its constructor. Each time the page
 * appears, it hands the notice's item and parent ids to the view model so the list can load. The
 * nested template builds one row per question: the title, a proportional correct-answer bar with a
 * summary line, a wrong-answer count and a trailing icon. Taps on the row's parts run commands on
 * the page's view model, with the row item as the parameter.
 */
using Plugin.ImageEdit;
using System;
using ZenreVia.Common;
using ZenreVia.Modal;
using ZenreVia.Network;
using ZenreVia.Services;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.CommonModal;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using XamEffects;
using ZenreVia.ViewModels;
using Xamarin.Essentials;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddQuestionResultPage : ContentPage
    {
        public TeachingCircleInformAddQuestionResultPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set only by the constructor that takes a notice; OnAppearing reads its ids, so the page
        /// needs to be created through that constructor.
        /// </summary>
        DynamicSysNotice InformModel;

        public TeachingCircleInformAddQuestionResultPage(DynamicSysNotice informModel)
        {
            InitializeComponent();

            InformModel = informModel;

            // Sets the back-button caption and the bar colour for this page's toolbar.
            this.ToolbarBackBtnName = "问答作者统计";

            this.BarBackgroundColor = Color.FromHex("#25b9b5");
        }

        protected override void OnAppearing()
        {

            // The cast needs BindingContext to already be this view model, normally set by the
            // XAML that InitializeComponent loads.
            var model = ((TeachingCircleInformAddQuestionResultViewModel)this.BindingContext);

            // Runs on every appearance, so returning to the page reloads the list for the same
            // item and parent ids.
            model.LoadList(InformModel.ItemID, InformModel.ParentID);

            base.OnAppearing();

        }

        /// <summary>
        /// Builds in code the visual tree for one question row, and holds the owning page for
        /// resource lookup and command bindings.
        /// </summary>
        private sealed class QuestionResultItemTemplate
        {
            readonly TeachingCircleInformAddQuestionResultPage page;

            internal QuestionResultItemTemplate(TeachingCircleInformAddQuestionResultPage page)
            {
                this.page = page;
            }

            /// <summary>
            /// Looks in the page's own resources first and falls back to the application resources,
            /// so a page-level entry overrides a global one with the same key.
            /// </summary>
            object GetResource(string key)
            {
                if (page.Resources != null && page.Resources.TryGetValue(key, out var value))
                    return value;
                return Application.Current.Resources[key];
            }

            /// <summary>
            /// The binding source is the page with a path through BindingContext, so the command
            /// comes from the page's view model rather than the row item. The "." binding passes
            /// the row item itself as the command parameter.
            /// </summary>
            void SetTapCommand(StackLayout layout, string commandPath)
            {
                layout.SetValue(TouchEffect.ColorProperty, Color.Green);
                layout.SetBinding(Commands.TapProperty, new Binding(commandPath, source: page));
                layout.SetBinding(Commands.TapParameterProperty, new Binding("."));
            }

            /// <summary>
            /// Hides the layout whenever the bound value matches "0". For example, a row with
            /// StudentCount 0 hides its result bar, and a row with ErrCount 0 hides the wrong-count
            /// cell and the trailing icon.
            /// </summary>
            static DataTrigger HideWhenZero(string path)
            {
                var trigger = new DataTrigger(typeof(StackLayout))
                {
                    Binding = new Binding(path),
                    Value = "0"
                };
                trigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                return trigger;
            }

            /// <summary>
            /// Returns a new, unattached tree on each call, with its own name scope, as a data
            /// template factory needs. The tree's bindings resolve against the row item that
            /// becomes its BindingContext.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var rootGrid = new Grid
                {
                    ColumnSpacing = 0,
                    Padding = new Thickness(0)
                };
                // A separate name scope per row lets each copy register the same
                // "MilesProgressBar" name without clashing.
                var nameScope = new NameScope();
                NameScope.SetNameScope(rootGrid, nameScope);
                // The four columns are title (sized to content), result bar (takes the remaining
                // width), wrong count (a fixed 50 units) and icon (sized to content).
                rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50) });
                rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                // Question title
                var titleLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
                Grid.SetColumn(titleLayout, 0);
                Grid.SetRow(titleLayout, 0);
                SetTapCommand(titleLayout, "BindingContext.QuestionTitleCommand");

                var titleLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
                titleLabel.SetOnAppTheme(Label.TextColorProperty, GetResource("LinkTextColor"), GetResource("DarkLinkTextColor"));
                titleLayout.Children.Add(titleLabel);
                rootGrid.Children.Add(titleLayout);

                // Correct answer bar
                var resultLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(10, 0, 10, 0)
                };
                Grid.SetColumn(resultLayout, 1);
                Grid.SetRow(resultLayout, 0);
                SetTapCommand(resultLayout, "BindingContext.QuestionAnswerResultViewCommand");
                resultLayout.Triggers.Add(HideWhenZero("StudentCount"));

                var barGrid = new Grid();
                // Fixes the bar at 30 high, so the corner radius of 15 on both boxes gives fully
                // rounded ends.
                barGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });

                // The dark background spans the whole bar. The progress grid above it paints the
                // correct share.
                barGrid.Children.Add(new BoxView
                {
                    BackgroundColor = Color.DarkBlue,
                    CornerRadius = new CornerRadius(15)
                });

                var progressGrid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0
                };
                // The two column widths come from the row item. With star widths such as 3* and
                // 1*, the steel-blue box in column 0 covers three quarters of the bar.
                var rightColumn = new ColumnDefinition();
                rightColumn.SetBinding(ColumnDefinition.WidthProperty, new Binding("RightColWidth"));
                progressGrid.ColumnDefinitions.Add(rightColumn);
                var errorColumn = new ColumnDefinition();
                errorColumn.SetBinding(ColumnDefinition.WidthProperty, new Binding("ErrorColWidth"));
                progressGrid.ColumnDefinitions.Add(errorColumn);

                var milesProgressBar = new BoxView
                {
                    BackgroundColor = Color.SteelBlue,
                    CornerRadius = new CornerRadius(15),
                    StyleId = "MilesProgressBar"
                };
                // Registered in this row's name scope so the box can be found by name within the
                // row.
                nameScope.RegisterName("MilesProgressBar", milesProgressBar);
                Grid.SetColumn(milesProgressBar, 0);
                progressGrid.Children.Add(milesProgressBar);
                barGrid.Children.Add(progressGrid);

                var summaryLabel = new Label
                {
                    FontSize = 12,
                    Margin = new Thickness(15, 0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    TextColor = Color.GhostWhite
                };
                // Builds the text "共 N 人做题，正确 M 人，正确率 P" ("N answered, M correct, accuracy P"),
                // where only the three numbers are bound. The bold, larger span makes the
                // percentage stand out.
                var summaryText = new FormattedString();
                summaryText.Spans.Add(new Span { Text = "共" });
                var studentCountSpan = new Span();
                studentCountSpan.SetBinding(Span.TextProperty, new Binding("StudentCount"));
                summaryText.Spans.Add(studentCountSpan);
                summaryText.Spans.Add(new Span { Text = "人做题，正确" });
                var rightCountSpan = new Span();
                rightCountSpan.SetBinding(Span.TextProperty, new Binding("RightCount"));
                summaryText.Spans.Add(rightCountSpan);
                summaryText.Spans.Add(new Span { Text = "人，正确率" });
                var percentSpan = new Span
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 15
                };
                percentSpan.SetBinding(Span.TextProperty, new Binding("CorrectPercentString"));
                summaryText.Spans.Add(percentSpan);
                summaryLabel.FormattedText = summaryText;
                // Added after the progress grid in the same cell, so the text is drawn on top of
                // the bar.
                barGrid.Children.Add(summaryLabel);

                resultLayout.Children.Add(barGrid);
                rootGrid.Children.Add(resultLayout);

                // Wrong answer count
                var errorLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    IsVisible = true,
                    HorizontalOptions = LayoutOptions.End
                };
                Grid.SetColumn(errorLayout, 2);
                Grid.SetRow(errorLayout, 0);
                // Tapping the wrong count runs the same view-model command as the result bar and
                // the icon.
                SetTapCommand(errorLayout, "BindingContext.QuestionAnswerResultViewCommand");
                errorLayout.Triggers.Add(HideWhenZero("ErrCount"));

                var errorLabel = new Label { VerticalOptions = LayoutOptions.Center };
                var errorText = new FormattedString();
                // An icon glyph from the font in the "fontawesome" resource, drawn in red before
                // the bound count. The cast assumes that resource holds a string font name.
                errorText.Spans.Add(new Span
                {
                    Text = "\uF00D",
                    FontFamily = (string)GetResource("fontawesome"),
                    FontSize = 12,
                    TextColor = Color.Red
                });
                var errorCountSpan = new Span
                {
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span))
                };
                errorCountSpan.SetBinding(Span.TextProperty, new Binding("ErrCount"));
                // Each SetOnAppTheme call picks the first resource in light theme and the second
                // in dark theme.
                errorCountSpan.SetOnAppTheme(Span.TextColorProperty, GetResource("TextPrimaryColor"), GetResource("DarkTextPrimaryColor"));
                errorText.Spans.Add(errorCountSpan);
                errorLabel.FormattedText = errorText;
                errorLayout.Children.Add(errorLabel);
                rootGrid.Children.Add(errorLayout);

                // Arrow
                var arrowLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
                Grid.SetColumn(arrowLayout, 3);
                Grid.SetRow(arrowLayout, 0);
                SetTapCommand(arrowLayout, "BindingContext.QuestionAnswerResultViewCommand");
                // Uses the same ErrCount trigger as the wrong-count cell, so the icon shows only
                // when that count is shown.
                arrowLayout.Triggers.Add(HideWhenZero("ErrCount"));

                var arrowLabel = new Label
                {
                    Text = "\uF054",
                    FontFamily = (string)GetResource("fontawesome"),
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(10, 0, 5, 0)
                };
                arrowLabel.SetOnAppTheme(Label.TextColorProperty, GetResource("TextSecondaryColor"), GetResource("DarkTextSecondaryColor"));
                arrowLayout.Children.Add(arrowLabel);
                rootGrid.Children.Add(arrowLayout);

                // The returned grid becomes the row's root view. Its bound values come from
                // whatever item the list assigns to it.
                return rootGrid;
            }
        }
    }
}
