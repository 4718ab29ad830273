/*
 * Carries the sender, target group, alert text and member list for forwarding one inform to a
 * group.
 */
using System.Collections.Generic;

namespace ZenreVia.Models.Inform
{
    public class InformTransToPush
    {
        public int SendUserId { set; get; }
        public long GroupId { set; get; }
        public string GroupName { set; get; }
        public string AlertString { set; get; }
        /// <summary>
        /// Members is not initialized here, so it stays null until a caller assigns a list.
        /// </summary>
        public List<InformToMember> Members { set; get; }
        /// <summary>
        /// 转发的信息编号
        /// </summary>
        public long InformId { set; get; }
        public int InformLb { set; get; }
        /// <summary>
        /// 在新的信息标题后面加上该字符串
        /// </summary>
        public string NewHeadTitle { set; get; }
    }
}
