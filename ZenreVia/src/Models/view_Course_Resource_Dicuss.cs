/*
 * Bindable discussion entry on a resource in which DicussText, Name and HeadUrl go through
 * SetProperty, while the ids, date, UserName and ReCount are plain properties.
 */
using System;

namespace ZenreVia.Models
{
    public class view_Course_Resource_Dicuss : BaseDataObject
    {
        /// <summary>
        /// The three backing fields start as empty strings, so these properties read as empty, not
        /// null, until set.
        /// </summary>
        private string _dicussText = string.Empty;
        private string _name = string.Empty;
        private string _headUrl = string.Empty;
        public long DicussId { set; get; }
        public long ResourceId { set; get; }
        public int UserId { set; get; }
        public string DicussText
        {
            get => _dicussText;
            set => SetProperty(ref _dicussText, value);
        }
        public DateTime CreateDate { set; get; }
        public string UserName { set; get; }
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }
        public long ReCount { set; get; }
        public string HeadUrl
        {
            get => _headUrl;
            set => SetProperty(ref _headUrl, value);
        }
    }
}
