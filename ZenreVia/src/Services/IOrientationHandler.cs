/*
 * Forces the screen into landscape or portrait orientation.
 */
namespace ZenreVia.Services
{
    public interface IOrientationHandler
    {
        void ForceLandscape();
        void ForcePortrait();
    }
}
