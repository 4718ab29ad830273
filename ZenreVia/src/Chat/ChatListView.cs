/*
 * Declares a ListView subclass for chat messages with only a default constructor.
 */
using Xamarin.Forms;

namespace ZenreVia.Chat
{
    public class ChatListView : ListView
    {
        public ChatListView() : base()
        {
        }
    }
}
