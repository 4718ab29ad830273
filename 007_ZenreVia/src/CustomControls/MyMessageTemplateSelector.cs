/*
 * Chooses the message bubble template for a ChatMessage by crossing its ChatMsgType with its
 * direction. Image, file, voice and video each have an incoming and an outgoing template, and
 * every other type is drawn as text. IsIncoming false selects the Out template and true selects
 * the In template, and items that are not ChatMessage get null.
 */
using ZenreVia.Models;
using Xamarin.Forms;

namespace ZenreVia.CustomControls
{
    public class MyMessageTemplateSelector : DataTemplateSelector
    {
        public DataTemplate InTextDataTemplate { get; set; }
        public DataTemplate OutTextDataTemplate { get; set; }
        public DataTemplate InImageDataTemplate { get; set; }
        public DataTemplate OutImageDataTemplate { get; set; }
        public DataTemplate InVideoDataTemplate { get; set; }
        public DataTemplate OutVideoDataTemplate { get; set; }
        public DataTemplate InFileDataTemplate { get; set; }
        public DataTemplate OutFileDataTemplate { get; set; }
        public DataTemplate InVoiceDataTemplate { get; set; }
        public DataTemplate OutVoiceDataTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // A null item or any other type fails the cast and returns no template.
            var messageVm = item as ChatMessage;
            if (messageVm == null)
                return null;

            if (messageVm.ChatMsgType == MsgType.Image)
            {
                // Every branch tests IsIncoming == false first, so the Out template is used for
                // messages that are not incoming.
                if (messageVm.IsIncoming == false)
                {
                    return OutImageDataTemplate;
                }
                else
                {
                    return InImageDataTemplate;
                }
            }
            else if (messageVm.ChatMsgType == MsgType.File)
            {
                if (messageVm.IsIncoming == false)
                {
                    return OutFileDataTemplate;
                }
                else
                {
                    return InFileDataTemplate;
                }
            }
            else if (messageVm.ChatMsgType == MsgType.Voice)
            {
                if (messageVm.IsIncoming == false)
                {
                    return OutVoiceDataTemplate;
                }
                else
                {
                    return InVoiceDataTemplate;
                }
            }
            else if (messageVm.ChatMsgType == MsgType.Video)
            {
                if (messageVm.IsIncoming == false)
                {
                    return OutVideoDataTemplate;
                }
                else
                {
                    return InVideoDataTemplate;
                }
            }
            else
            {

                // Fallback for text and for any MsgType not tested above, so a type with no branch
                // of its own is shown with the text templates.
                if (messageVm.IsIncoming == false)
                {
                    return OutTextDataTemplate;
                }
                else
                {
                    return InTextDataTemplate;
                }
            }
        }
    }
}
