/*
 * Replaces every Editor's native background with the editor_bg drawable and sets fixed padding,
 * once the native control exists.
 */
using Android.Content;
using Android.Graphics;
using ZenreVia.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Editor), typeof(CustomEditorRenderer))]
namespace ZenreVia.Droid.Renderers
{
    public class CustomEditorRenderer : EditorRenderer
    {
        private Context context;

        public CustomEditorRenderer(Context context) : base(context)
        {
            this.context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                Control.Background= context.GetDrawable(ZenreVia.Droid.Resource.Drawable.editor_bg);
                // These values are raw pixels, not density-scaled. They are set after the
                // background so the drawable's own padding does not override them.
                Control.SetPadding(10, 10, 10, 3);
            }
        }
    }
}
