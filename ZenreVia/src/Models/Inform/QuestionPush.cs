/*
 * Payload for pushing a list of questions to a course group's members, with the sender, group name
 * and title.
 */
using System.Collections.Generic;

namespace ZenreVia.Models.Inform
{
    /// <summary>
    /// Push代表备课、测验
    /// </summary>
    public class QuestionPush
    {
        public int SendUserId { set; get; }
        /// <summary>
        /// 推送给哪个课程组
        /// </summary>
        public long GroupId { set; get; }
        public string GroupName { set; get; }
        public string HeadTitle { set; get; }
        /// <summary>
        /// 接收者
        /// </summary>
        public List<InformToMember> Members { set; get; }
        /// <summary>
        /// Uses the same Question type as LearnPush but has no Toc or file fields.
        /// </summary>
        public List<Question> Questions { set; get; }
    }
}
