/*
 * Builds the item template for question lists: each item shows its Title in a badge that changes
 * colour while IsSelected matches, inside a padded tappable view whose tap runs a command taken
 * from the element named MainPage.
 */
namespace ZenreVia.Pages
{
    using Xamarin.Forms;
    using XamControls2;
    using XamEffects;

    public partial class TeachingCircleInformAddQuestionPage : global::Xamarin.Forms.ContentPage
    {
        private DataTemplate CreateQuestionTemplate()
        {
            // The factory runs once per item, so each item gets its own badge, trigger and
            // container.
            return new DataTemplate(() =>
            {
                var badge = new Badge();
                badge.SetBinding(Badge.BadgeTextProperty, new Binding("Title"));
                badge.SetValue(VisualElement.BackgroundColorProperty, Color.DeepSkyBlue);
                badge.SetValue(Badge.BadgeTextColorProperty, Color.White);
                badge.SetValue(Frame.BorderColorProperty, Color.Aqua);
                badge.SetValue(Badge.BadgeFontSizeProperty, 13.0);
                badge.SetValue(VisualElement.WidthRequestProperty, 20.0);

                // While IsSelected matches this value, the setters below replace the blue
                // background and white text, and the colours revert when it stops matching.
                var selectedTrigger = new DataTrigger(typeof(Badge))
                {
                    Binding = new Binding("IsSelected"),
                    Value = "True"
                };
                selectedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Red });
                selectedTrigger.Setters.Add(new Setter { Property = Badge.BadgeTextColorProperty, Value = Color.Yellow });
                badge.Triggers.Add(selectedTrigger);

                var container = new ContentView
                {
                    Padding = new Thickness(3.0),
                    HorizontalOptions = LayoutOptions.Start
                };
                container.SetValue(TouchEffect.ColorProperty, Color.Green);
                // Binds to QuestionCommand on the MainPage element's binding context, not on the
                // item's.
                container.SetBinding(Commands.TapProperty, new Binding("BindingContext.QuestionCommand", source: this.FindByName<object>("MainPage")));
                // The dot path passes the whole item to the command.
                container.SetBinding(Commands.TapParameterProperty, new Binding("."));
                container.Content = badge;
                return container;
            });
        }
    }
}
