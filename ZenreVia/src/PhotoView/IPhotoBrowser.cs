/*
 * Contract to show a given PhotoBrowser and to close it.
 */
namespace ZenreVia.PhotoView
{
    using Xamarin.Forms;

    public interface IPhotoBrowser
    {
        void Show(PhotoBrowser photoBrowser);
        void Close();
    }
}
