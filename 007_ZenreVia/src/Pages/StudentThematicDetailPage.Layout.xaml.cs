/*
 * Builds the page's interface in code: binds title, icon and busy state to the binding context,
 * then stacks a busy spinner above a list that picks one of three item templates.
 */
using ZenreVia.CustomControls;
using ZenreVia.Interface;
using ZenreVia.Resources;
using ZenreVia.Service;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(TitleString), "title")]
    [QueryProperty(nameof(CurrentThematicVersionIdString), "currentThematicVersionId")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentThematicDetailPage : ContentPage
    {
        private StudentThematicDetailPage MainPage;
        private ActivityIndicator SyncIndicator;

        public StudentThematicDetailPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The spinner's running and visible states both bind to IsBusy, so it appears only while
        /// the binding context reports busy.
        /// </summary>
        private void InitializeComponent()
        {
            MainPage = this;

            SetBinding(TitleProperty, new Binding("Title"));
            SetBinding(IconImageSourceProperty, new Binding("Icon"));
            SetBinding(IsBusyProperty, new Binding("IsBusy"));
            Visual = VisualMarker.Material;
            this.SetAppThemeColor(
                BackgroundColorProperty,
                (Color)Application.Current.Resources["BackgroundColor"],
                (Color)Application.Current.Resources["DarkBackgroundColor"]);

            var defaultTemplate = new DataTemplate(CreateDefaultTemplate);
            Resources.Add("DefaultTemplate", defaultTemplate);
            var docTemplate = new DataTemplate(CreateDocTemplate);
            Resources.Add("DocTemplate", docTemplate);
            var videoTemplate = new DataTemplate(CreateVideoTemplate);
            Resources.Add("VideoTemplate", videoTemplate);

            var templateSelector = new StudentThematicDatailTemplateSelector
            {
                DefaultTemplate = defaultTemplate,
                DocTemplate = docTemplate,
                VideoTemplate = videoTemplate
            };
            Resources.Add("StudentThematicDatailTemplateSelector", templateSelector);

            SyncIndicator = new ActivityIndicator
            {
                WidthRequest = 50d,
                HeightRequest = 50d
            };
            SyncIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
            SyncIndicator.SetBinding(IsVisibleProperty, new Binding("IsBusy"));

            var tocLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(0d, 5d, 0d, 5d)
            };
            tocLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("ThematicTocList"));
            BindableLayout.SetItemTemplateSelector(tocLayout, templateSelector);

            var contentLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start
            };
            contentLayout.Children.Add(SyncIndicator);
            contentLayout.Children.Add(tocLayout);

            Content = new ScrollView
            {
                Orientation = ScrollOrientation.Vertical,
                Margin = new Thickness(5d),
                Content = contentLayout
            };
        }
    }
}
