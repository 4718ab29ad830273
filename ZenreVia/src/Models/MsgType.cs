/*
 * Five message content kinds; Text is the zero default.
 */
using Xamarin.Forms;

namespace ZenreVia.Models
{
    public enum MsgType
    {
        Text,
        Image,
        Video,
        Voice,
        File,
    }
}
