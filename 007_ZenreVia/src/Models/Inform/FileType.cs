namespace ZenreVia.Models.Inform
{
    /// <summary>
    /// Values are implicit from 0. Image through File currently share numbers with MsgType (1 to
    /// 4); reordering changes both meanings and stored values.
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// 其他
        /// </summary>
        Other,
        /// <summary>
        /// 图片
        /// </summary>
        Image,
        /// <summary>
        /// 视频
        /// </summary>
        Video,
        /// <summary>
        /// 音频
        /// </summary>
        Voice,
        /// <summary>
        /// 文件
        /// </summary>
        File,
        /// <summary>
        /// 链接
        /// </summary>
        Url,
        /// <summary>
        /// 作业
        /// </summary>
        Twk
    }
}
