/*
 * Draws chat bubbles natively. It uses the incoming drawable for BubbleType.Left and the outgoing
 * one for every other type. It then copies the element's Forms padding onto the native view in
 * pixels.
 */
using Android.Content;
using Android.Widget;
using ZenreVia.Chat;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(BubbleView), typeof(ZenreVia.Droid.Renderers.BubbleViewRenderer))]
namespace ZenreVia.Droid.Renderers
{
    public class BubbleViewRenderer:VisualElementRenderer<BubbleView>
    {
        public BubbleViewRenderer(Context context):base(context)
        {

        }
        protected override void OnElementChanged(ElementChangedEventArgs<BubbleView> e)
        {
            base.OnElementChanged(e);

            var bubble = Element;
            // Runs only when an element is attached, not when one is removed.
            if (e.NewElement == null || bubble == null)
                return;
            var padding = bubble.Padding;
            var context = Context;
            if (bubble.BubbleType == BubbleType.Left)
            {
                SetBackgroundResource(Resource.Drawable.bubble_incoming);
            }
            else
            {
                SetBackgroundResource(Resource.Drawable.bubble_outgoing);
            }
            // Padding is set after the background because setting a background resource can
            // replace the view's padding. ToPixels scales by screen density; for example, a left
            // padding of 10 at density 2 becomes 20 px.
            SetPadding((int)context.ToPixels(padding.Left), (int)context.ToPixels(padding.Top),
                (int)context.ToPixels(padding.Right), (int)context.ToPixels(padding.Bottom));
        }
    }
}
