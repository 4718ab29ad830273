/*
 * Media kind shown in the photo view; Image is the zero default.
 */
namespace ZenreVia.PhotoView
{
    public enum PhotoType
    {
        Image,
        Video
    }
}
