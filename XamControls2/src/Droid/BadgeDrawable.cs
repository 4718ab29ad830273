using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace XamControls2.Droid
{
    /// <summary>
    /// A toolbar item's icon with a badge: the text on a round background of its colour, in the icon's corner.
    /// </summary>
    public class BadgeDrawable : Drawable
    {
        public BadgeDrawable(Drawable icon, string text, Color backgroundColor, Color textColor)
        {
            Icon = icon;
            Text = text;
            BackgroundColor = backgroundColor;
            TextColor = textColor;
        }

        public Drawable Icon { get; }
        public string Text { get; }
        public Color BackgroundColor { get; }
        public Color TextColor { get; }

        /// <summary>
        /// Puts the badge on the item's icon; a badge already there is replaced.
        /// </summary>
        public static void SetBadgeText(Context context, IMenuItem menuItem, string text, Color backgroundColor, Color textColor)
        {
            var icon = menuItem.Icon is BadgeDrawable badge ? badge.Icon : menuItem.Icon;
            menuItem.SetIcon(new BadgeDrawable(icon, text, backgroundColor, textColor));
        }
    }
}
