/*
 * Builds, in code, the row template for this page's list of question results. Each row is a
 * one-row, four-column grid holding a tappable title, a progress bar with a summary of student and
 * correct counts, a wrong-answer count, and an arrow. Cell contents bind to properties of the row
 * item, while tap commands bind through the page's BindingContext and receive the row item as
 * their parameter. CreateHideTrigger hides the progress, error and arrow cells when their count
 * reads "0". GetResource supplies colors and the icon font, looking in page resources before
 * application resources.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using ZenreVia.ViewModels;
using Acr.UserDialogs;
using Newtonsoft.Json;
using XamEffects;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddLearnResultPage : ContentPage
    {
        #region Construct
        public TeachingCircleInformAddLearnResultPage()
        {
            InitializeComponent();
        }
        #endregion

        #region Result item template
        private DataTemplate CreateResultItemTemplate()
        {
            // Using the factory overload means CreateResultItemView runs for each row the list
            // creates, so every row gets its own element tree and its own name scope.
            return new DataTemplate(CreateResultItemView);
        }

        private object CreateResultItemView()
        {
            var root = new Grid
            {
                ColumnSpacing = 0,
                Padding = new Thickness(0)
            };
            // Column widths: the title sizes to its content, the progress bar takes the remaining
            // width, the error count gets a fixed 50 units, and the arrow sizes to its content.
            root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50) });
            root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Question title
            var titleLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetColumn(titleLayout, 0);
            Grid.SetRow(titleLayout, 0);
            TouchEffect.SetColor(titleLayout, Color.Green);
            // The binding source is the page, so the path reaches the command on the page's view
            // model rather than on the row item; the "." binding below then passes the row item
            // itself as the command parameter.
            titleLayout.SetBinding(Commands.TapProperty, new Binding("BindingContext.QuestionTitleCommand", source: this));
            titleLayout.SetBinding(Commands.TapParameterProperty, new Binding("."));

            var titleLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                FontAttributes = FontAttributes.Bold,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start
            };
            titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
            // SetAppThemeColor applies the first color under the light theme and the second under
            // the dark theme.
            titleLabel.SetAppThemeColor(Label.TextColorProperty, (Color)GetResource("LinkTextColor"), (Color)GetResource("DarkLinkTextColor"));
            titleLayout.Children.Add(titleLabel);
            root.Children.Add(titleLayout);

            // Progress of right and wrong answers
            var progressLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(10, 0, 10, 0)
            };
            Grid.SetColumn(progressLayout, 1);
            Grid.SetRow(progressLayout, 0);
            TouchEffect.SetColor(progressLayout, Color.Green);
            progressLayout.SetBinding(Commands.TapProperty, new Binding("BindingContext.QuestionAnswerResultViewCommand", source: this));
            progressLayout.SetBinding(Commands.TapParameterProperty, new Binding("."));
            // The whole progress cell, bar and summary, is hidden when StudentCount reads "0".
            progressLayout.Triggers.Add(CreateHideTrigger("StudentCount"));

            var progressGrid = new Grid();
            // The track is a single 30-unit row, and a corner radius of 15 is half that height,
            // which rounds the BoxView into a pill shape.
            progressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
            progressGrid.Children.Add(new BoxView
            {
                BackgroundColor = Color.DarkBlue,
                CornerRadius = new CornerRadius(15)
            });

            var barGrid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0
            };
            var rightColumn = new ColumnDefinition();
            // The bar's length comes from the split between the two bound column widths, because
            // only column 0 holds a BoxView. If the widths were star values of 3 and 1, the bar
            // would cover three quarters of the track.
            rightColumn.SetBinding(ColumnDefinition.WidthProperty, new Binding("RightColWidth"));
            barGrid.ColumnDefinitions.Add(rightColumn);
            var errorColumn = new ColumnDefinition();
            errorColumn.SetBinding(ColumnDefinition.WidthProperty, new Binding("ErrorColWidth"));
            barGrid.ColumnDefinitions.Add(errorColumn);

            var milesProgressBar = new BoxView
            {
                BackgroundColor = Color.SteelBlue,
                CornerRadius = new CornerRadius(15),
                StyleId = "MilesProgressBar"
            };
            Grid.SetColumn(milesProgressBar, 0);
            barGrid.Children.Add(milesProgressBar);
            progressGrid.Children.Add(barGrid);

            // The literal spans wrap the bound StudentCount, RightCount and CorrectPercentString
            // values into a single sentence. Only the percentage is bold and larger.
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
                FontSize = 16
            };
            percentSpan.SetBinding(Span.TextProperty, new Binding("CorrectPercentString"));
            summaryText.Spans.Add(percentSpan);

            var summaryLabel = new Label
            {
                FontSize = 12,
                Margin = new Thickness(15, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                TextColor = Color.GhostWhite,
                FormattedText = summaryText
            };
            // The label is added to the same single cell after barGrid, so it is drawn on top of
            // the track and the bar.
            progressGrid.Children.Add(summaryLabel);
            progressLayout.Children.Add(progressGrid);
            root.Children.Add(progressLayout);

            // Wrong answer count
            var errorLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                IsVisible = true,
                HorizontalOptions = LayoutOptions.End
            };
            Grid.SetColumn(errorLayout, 2);
            Grid.SetRow(errorLayout, 0);
            TouchEffect.SetColor(errorLayout, Color.Green);
            errorLayout.SetBinding(Commands.TapProperty, new Binding("BindingContext.QuestionAnswerResultViewCommand", source: this));
            errorLayout.SetBinding(Commands.TapParameterProperty, new Binding("."));
            // When ErrCount reads "0", the error cell is hidden, so the IsVisible = true set above
            // applies only while there are wrong answers.
            errorLayout.Triggers.Add(CreateHideTrigger("ErrCount"));

            var errorText = new FormattedString();
            // The glyph is drawn with the "fontawesome" font resource in red, and the bound error
            // count follows it in the theme's primary text color.
            errorText.Spans.Add(new Span
            {
                Text = "\uF00D",
                FontFamily = (string)GetResource("fontawesome"),
                FontSize = 12,
                TextColor = Color.Red
            });
            var errCountSpan = new Span
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
            };
            errCountSpan.SetBinding(Span.TextProperty, new Binding("ErrCount"));
            errCountSpan.SetAppThemeColor(Span.TextColorProperty, (Color)GetResource("TextPrimaryColor"), (Color)GetResource("DarkTextPrimaryColor"));
            errorText.Spans.Add(errCountSpan);

            errorLayout.Children.Add(new Label
            {
                VerticalOptions = LayoutOptions.Center,
                FormattedText = errorText
            });
            root.Children.Add(errorLayout);

            // Arrow to the detailed results
            var arrowLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetColumn(arrowLayout, 3);
            Grid.SetRow(arrowLayout, 0);
            TouchEffect.SetColor(arrowLayout, Color.Green);
            arrowLayout.SetBinding(Commands.TapProperty, new Binding("BindingContext.QuestionAnswerResultViewCommand", source: this));
            arrowLayout.SetBinding(Commands.TapParameterProperty, new Binding("."));
            // The arrow uses the same ErrCount condition as the error cell, so the two appear and
            // disappear together.
            arrowLayout.Triggers.Add(CreateHideTrigger("ErrCount"));

            var arrowLabel = new Label
            {
                Text = "\uF054",
                FontFamily = (string)GetResource("fontawesome"),
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(10, 0, 5, 0)
            };
            arrowLabel.SetAppThemeColor(Label.TextColorProperty, (Color)GetResource("TextSecondaryColor"), (Color)GetResource("DarkTextSecondaryColor"));
            arrowLayout.Children.Add(arrowLabel);
            root.Children.Add(arrowLayout);

            // Each row's root gets a fresh name scope. "MilesProgressBar" is therefore registered
            // once per row, without clashing with other rows, and FindByName on a row's root can
            // locate that row's bar.
            var nameScope = new NameScope();
            NameScope.SetNameScope(root, nameScope);
            ((INameScope)nameScope).RegisterName("MilesProgressBar", milesProgressBar);

            return root;
        }

        /// <summary>
        /// The trigger is built for StackLayout targets and compares the bound value against the
        /// string "0". On a match it sets IsVisible to false, and when the value stops matching,
        /// the setter's change is undone and visibility returns to its previous value.
        /// </summary>
        private static DataTrigger CreateHideTrigger(string path)
        {
            var trigger = new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding(path),
                Value = "0"
            };
            trigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            return trigger;
        }

        private object GetResource(string key)
        {
            // Page-level resources take priority over application resources. If the key is in
            // neither, the ResourceDictionary indexer throws instead of returning null.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
        #endregion
    }
}
