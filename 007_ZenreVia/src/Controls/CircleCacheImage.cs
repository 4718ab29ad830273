/*
 * An image that stores its bounds, as they stand just before any property changes, in
 * ClippedBounds.
 */
using Xamarin.Forms;

namespace ZenreVia.Controls
{
    public class CircleCacheImage : Xamarin.Forms.Image
    {
        public Rectangle ClippedBounds;

        protected override void OnPropertyChanging(string propertyName = null)
        {
            base.OnPropertyChanging(propertyName);
            ClippedBounds = Bounds;
        }
    }
}
