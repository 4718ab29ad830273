/*
 * Plain data classes for the fields of a text, voice, file and image message. The three media
 * classes share media_id, media_crc32, local_path and fsize, and every class carries extras. Only
 * ImageMessage gives extras a concrete type.
 */
namespace ZenreVia.Droid.Jiguang
{
    /// <summary>
    /// 极光文本
    /// </summary>
    public class TextMessage
    {
        public string text { get; set; }
        /// <summary>
        /// Typed as object, so any extras shape is kept without a fixed schema.
        /// </summary>
        public object extras { get; set; }
    }

    /// <summary>
    /// 极光语音
    /// </summary>
    public class VoiceMessage
    {
        public string media_id { get; set; }
        public long media_crc32 { get; set; }
        public string local_path { get; set; }
        public long duration { get; set; }
        public string format { get; set; }
        public long fsize { get; set; }
        public object extras { get; set; }
    }

    /// <summary>
    /// 极光文件
    /// </summary>
    public class FileMessage
    {
        public string fname { get; set; }
        public long fsize { get; set; }
        public string local_path { get; set; }
        public string media_id { get; set; }
        public long media_crc32 { get; set; }
        public object extras { get; set; }
    }

    /// <summary>
    /// 极光图片
    /// </summary>
    public class ImageMessage
    {
        public string localThumbnailPath { get; set; }
        public string local_path { get; set; }
        public string media_id { get; set; }
        public long media_crc32 { get; set; }
        public long width { get; set; }
        public long height { get; set; }
        public string format { get; set; }
        public long fsize { get; set; }
        public string img_link { get; set; }
        /// <summary>
        /// Unlike the other classes, extras here is typed, so its videoUrl can be read directly.
        /// </summary>
        public Extras extras { get; set; }
    }

    /// <summary>
    /// Holds only a video URL, so any other extras keys have no property to land in.
    /// </summary>
    public class Extras
    {
        public string videoUrl { get; set; }
    }
}
