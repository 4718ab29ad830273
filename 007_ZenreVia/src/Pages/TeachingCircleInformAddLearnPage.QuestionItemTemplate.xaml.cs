/*
 * Builds in code the view for one question item: a padded content view wrapping a badge that shows
 * the item's Title. A tap runs QuestionCommand from the binding context of the element named
 * "MainPage" and passes the whole item. A data trigger recolors the badge while the item's
 * IsSelected is true.
 */
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformAddLearnPage : ContentPage
    {
        #region DataTemplates

        /// <summary>
        /// Each call builds a new view tree, so every item gets its own instances.
        /// </summary>
        object LoadDataTemplate()
        {
            //ویو تنظیمات رویداد دسته بندی ها
            var contentview = new ContentView
            {
                Padding = 3,
                HorizontalOptions = LayoutOptions.Start,
            };

            //با استفاده از ایفکت تاچ امکان استفاده از کامند و پارامتر بدون نوع وجود دارد
            contentview.SetBinding(XamEffects.Commands.TapProperty, new Binding("BindingContext.QuestionCommand", source: this.FindByName("MainPage")));
            // The "." path binds the item itself, so the command receives the item rather than one
            // of its properties.
            contentview.SetBinding(XamEffects.Commands.TapParameterProperty, new Binding("."));
            XamEffects.TouchEffect.SetColor(contentview, Color.Green);
            //برای نشانه دار کردن اینترگت استفاده شده است
            XamControls2.Badge badge = new XamControls2.Badge
            {
                BackgroundColor = Color.DeepSkyBlue,
                BadgeTextColor = Color.White,
                BorderColor = Color.Aqua,
                BadgeFontSize = 13,
                WidthRequest = 20
            };
            badge.SetBinding(XamControls2.Badge.BadgeTextProperty, new Binding("Title"));
            // When IsSelected stops being true, the trigger's setters are undone and the badge
            // returns to the DeepSkyBlue and White set above.
            DataTrigger dataTrigger = new DataTrigger(typeof(XamControls2.Badge))
            {
                Binding = new Binding("IsSelected"),
                Value = true
            };
            dataTrigger.Setters.Add(new Setter { Property = XamControls2.Badge.BackgroundColorProperty, Value = Color.Red });
            dataTrigger.Setters.Add(new Setter { Property = XamControls2.Badge.BadgeTextColorProperty, Value = Color.Yellow });
            badge.Triggers.Add(dataTrigger);
            contentview.Content = badge;
            return contentview;
        }
        #endregion
    }
}
