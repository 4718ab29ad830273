/*
 * Payload bundling a sending user, a group, a title, member and GatherData lists, and ActionJson
 * as a raw string; both lists stay null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Models
{
    public class GatherDataPush
    {
        public int SendUserId { get; set; }
        public long GroupId { get; set; }
        public string GroupName { get; set; }
        public string HeadTitle { get; set; }

        public List<InformToMember> Members { get; set; }
        public List<GatherData> GatherDataList { get; set; }  

        public string ActionJson { get; set; }

    }
}
