/*
 * Result for one item, identified by Id, with text and a list of AttachmentFile; Files is not
 * initialized, so it stays null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Models
{
    public class GatherDataItemResult
    {
        public string Id { get; set; }
        public string Text { get; set; }

        public List<AttachmentFile> Files { get; set; }


    }
}
