/*
 * Seven file kinds for an inform; Other is the zero default.
 */
using Xamarin.Forms;

namespace ZenreVia.Models.Inform
{
    public enum FileType
    {
        Other,
        Image,
        Video,
        Voice,
        File,
        Url,
        Torsavio,
    }
}
