using Xamarin.Forms.Internals;

namespace XamControls.Droid
{
    /// <summary>
    /// Called by the app's activity before Forms loads the application: registers the renderers of
    /// this assembly with Forms, so the XamControls views get their Android renderers.
    /// </summary>
    public static class AssemblyHelper
    {
        public static void Init()
        {
            Registrar.Registered.Register(typeof(LongPressView), typeof(LongPressViewRenderer));
        }
    }
}
