/*
 * Declares a ContentView subclass for chat entry that adds no members or behavior.
 */
using Xamarin.Forms;

namespace ZenreVia.Chat
{
    public class ChatEntryView : ContentView
    {
        public ChatEntryView()
        {
            
        }
    }
}
