/*
 * Two values that tell an image from a video; Image is the default zero value.
 */
namespace ZenreVia.PhotoView
{
    public enum PhotoType
    {
        Image,
        Video
    }
}
