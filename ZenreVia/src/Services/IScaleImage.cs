/*
 * Shows an image given a file name, a URL or a message id.
 */
namespace ZenreVia.Services
{
    public interface IScaleImage
    {
        void ShowFile(string fileName);
        void ShowUrl(string url);
        void ShowMsgId(string msgId);
    }
}
