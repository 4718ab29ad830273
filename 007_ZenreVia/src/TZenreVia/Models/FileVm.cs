/*
 * Holds one attachment's display and download data as a bindable view model. Most string and flag
 * properties assign through the base class's SetProperty, while FileType and Length are plain
 * auto-properties with no such call. FileType is resolved through the using static import of
 * Inform.
 */
using static ZenreVia.Models.Inform;

namespace TZenreVia.Models
{
    public class FileVm : ZenreVia.Helpers.ObservableObject
    {
        /// <summary>
        /// The constructor is parameterless and empty, so every field starts at its default: null
        /// strings, a false visibility flag and zero length.
        /// </summary>
        public FileVm()
        {
        }

        /// <summary>
        /// 文件类型
        /// </summary>
        public FileType FileType { get; set; }

        /// <summary>
        /// Backing fields like this one are written only through SetProperty in their setters, so
        /// assigning the field directly would skip whatever change handling the base class
        /// performs.
        /// </summary>
        private string _fileUrl;
        /// <summary>
        /// 下载地址
        /// </summary>
        public string FileUrl
        {
            get => _fileUrl;
            set => SetProperty(ref _fileUrl, value);
        }

        private string _icon;
        
        public string Icon
        {
            get => _icon;
            set => SetProperty(ref _icon, value);
        }

        private string _iconGlyph;
        /// <summary>
        /// 该文件类型的图标代码，为了处理附件的显示方式
        /// </summary>
        public string IconGlyph
        {
            get => _iconGlyph;
            set => SetProperty(ref _iconGlyph, value);
        }


        private string _fileName;
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            get => _fileName;
            set => SetProperty(ref _fileName, value);
        }

        private string _previewIcon;
        // <summary>
        /// 在浏览框的预览附件图标
        /// </summary>
        public string PreviewIcon
        {
            get => _previewIcon;
            set => SetProperty(ref _previewIcon, value);
        }
        /// <summary>
        /// 预览图标是否可见
        /// </summary>
        private bool _previewIconVisible;
        /// <summary>
        /// PreviewIconVisible is independent of PreviewIcon, and nothing here sets it when
        /// PreviewIcon changes, so callers set both.
        /// </summary>
        public bool PreviewIconVisible
        {
            get => _previewIconVisible;
            set => SetProperty(ref _previewIconVisible, value);
        }

        private string _title;
        /// <summary>
        /// 文件的描述
        /// </summary>
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        /// <summary>
        /// 文件长度
        /// </summary>
        public long Length { get; set; }
    
    }

}
