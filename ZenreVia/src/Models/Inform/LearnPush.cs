/*
 * Data sent when a Toc item is pushed to a course group: sender, group, upload id, title,
 * keywords, description, file names, receivers and questions.
 */
using System.Collections.Generic;

namespace ZenreVia.Models.Inform
{
    /// <summary>
    /// 备课上传（发送学习）
    /// </summary>
    public class LearnPush
    {
        /// <summary>
        /// 备课编号
        /// </summary>
        public int TocId { set; get; }
        public int SendUserId { set; get; }
        /// <summary>
        /// 推送给哪个课程组
        /// </summary>
        public long GroupId { set; get; }
        public string GroupName { set; get; }
        /// <summary>
        /// 上传编号
        /// </summary>
        public string UpGuid { set; get; }
        /// <summary>
        /// HeadTitle, KeyWord and Description are plain strings with no validation here.
        /// </summary>
        public string HeadTitle { set; get; }
        public string KeyWord { set; get; }
        public string Description { set; get; }
        public string DocFileName { set; get; }
        /// <summary>
        /// 习题文件名，转微课时发送过来的（DocFileName就没有用了）
        /// </summary>
        public string ExerciseFileName { set; get; }
        /// <summary>
        /// 接收者
        /// </summary>
        public List<InformToMember> Members { set; get; }
        /// <summary>
        /// Questions, like Members, stays null until assigned.
        /// </summary>
        public List<Question> Questions { set; get; }
    }
}
