/*
 * Contract with Show, which takes a PhotoBrowser instance, and a parameterless Close.
 */
namespace ZenreVia.PhotoView
{
    public interface IPhotoBrowser
    {
        void Show(PhotoBrowser photoBrowser);
        void Close();
    }
}
