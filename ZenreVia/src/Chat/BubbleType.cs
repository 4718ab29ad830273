/*
 * Side of a chat bubble, Left or Right; Left is the zero default.
 */
using Xamarin.Forms;

namespace ZenreVia.Chat
{
    public enum BubbleType
    {
        Left,
        Right
    }
}
