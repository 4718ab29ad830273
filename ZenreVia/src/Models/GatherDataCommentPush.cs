/*
 * Plain property bag holding a comment text together with the gather-data and user identifiers it
 * refers to and the sending user's id; it has only auto-properties and no logic.
 */
using System.Runtime.CompilerServices;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Models
{
    public class GatherDataCommentPush
    {

        public int SendUserId { get; set; }

        public string HeadTitle { get; set; }

        public long GatherDataId { get; set; }
        public long GatherDataUserId { get; set; }

        public string CommentText { get; set; }
        public int UserId { get; set; }
        public string UserXm { get; set; }
    }
}
