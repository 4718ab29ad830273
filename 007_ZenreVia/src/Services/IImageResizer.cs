/*
 * Platform hook that rescales encoded image bytes to a given width and height.
 */
namespace ZenreVia.Services
{
    public interface IImageResizer
    {
        byte[] ResizeImage(byte[] imageData,
            float width, float height);
    }
}
