namespace ZenreVia.Models
{
    /// <summary>
    /// 信息类型
    /// </summary>
    public enum MsgType
    {
        /// <summary>
        /// 文本
        /// </summary>
        Text,
        /// <summary>
        /// 图片
        /// </summary>
        Image,
        /// <summary>
        /// 视频
        /// </summary>
        Video,
        /// <summary>
        /// 声音
        /// </summary>
        Voice,
        /// <summary>
        /// 文件
        /// </summary>
        File
    }
}
