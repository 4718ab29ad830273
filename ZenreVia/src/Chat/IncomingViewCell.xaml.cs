/*
 * Picks how each chat message is drawn in a list, mapping every ChatMessage to one of eight cached
 * cell templates by its ChatMsgType and IsIncoming flag. The selector builds all templates once in
 * its constructor and only reuses them in OnSelectTemplate. Video messages share the image cells,
 * and any type not matched falls back to the plain incoming or outgoing cell. Items that are not
 * ChatMessage objects, and any exception during selection, yield null.
 */
using System;
using Xamarin.Forms;

namespace ZenreVia.Chat
{
    public partial class IncomingViewCell : ViewCell
    {
        public IncomingViewCell()
        {
            // Loads the paired XAML layout; it has to run before any element declared there is
            // used.
            InitializeComponent();
        }
    }

    public class MyMessageTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Each template is created once and shared by every row that needs it, so selection
        /// creates nothing per item.
        /// </summary>
        readonly DataTemplate incomingDataTemplate;
        readonly DataTemplate outgoingDataTemplate;
        readonly DataTemplate incomingImageDataTemplate;
        readonly DataTemplate outgoingImageDataTemplate;
        readonly DataTemplate incomingFileDataTemplate;
        readonly DataTemplate outgoingFileDataTemplate;
        readonly DataTemplate incomingVoiceDataTemplate;
        readonly DataTemplate outgoingVoiceDataTemplate;

        public MyMessageTemplateSelector()
        {
            incomingDataTemplate = new DataTemplate(typeof(IncomingViewCell));
            outgoingDataTemplate = new DataTemplate(typeof(OutgoingViewCell));
            incomingImageDataTemplate = new DataTemplate(typeof(IncomingImageViewCell));
            outgoingImageDataTemplate = new DataTemplate(typeof(OutgointImageViewCell));
            incomingFileDataTemplate = new DataTemplate(typeof(IncomingFileViewCell));
            outgoingFileDataTemplate = new DataTemplate(typeof(OutgointFileViewCell));
            incomingVoiceDataTemplate = new DataTemplate(typeof(IncomingVoiceViewCell));
            outgoingVoiceDataTemplate = new DataTemplate(typeof(OutgointVoiceViewCell));
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            try
            {
                var messageVm = item as ZenreVia.Models.ChatMessage;
                if (messageVm == null)
                {
                    // Null items and items of any other class get no template.
                    return null;
                }
                if (messageVm.ChatMsgType == ZenreVia.Models.MsgType.Image)
                {
                    return messageVm.IsIncoming ? incomingImageDataTemplate : outgoingImageDataTemplate;
                }
                else if (messageVm.ChatMsgType == ZenreVia.Models.MsgType.File)
                {
                    return messageVm.IsIncoming ? incomingFileDataTemplate : outgoingFileDataTemplate;
                }
                else if (messageVm.ChatMsgType == ZenreVia.Models.MsgType.Voice)
                {
                    return messageVm.IsIncoming ? incomingVoiceDataTemplate : outgoingVoiceDataTemplate;
                }
                else if (messageVm.ChatMsgType == ZenreVia.Models.MsgType.Video)
                {
                    // Video reuses the image templates rather than having its own cells.
                    return messageVm.IsIncoming ? incomingImageDataTemplate : outgoingImageDataTemplate;
                }
                // Any message type not tested above is shown with the plain cells.
                return messageVm.IsIncoming ? incomingDataTemplate : outgoingDataTemplate;
            }
            catch (Exception e)
            {
                // The exception is only logged to the console, and null is returned as for a
                // non-message item.
                Console.WriteLine(e);
                return null;
            }
        }
    }
}
