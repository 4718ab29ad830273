/*
 * Bindable option item holding a name, an integer ID, icon text, an icon glyph and a selected
 * flag. Every property except ID goes through SetProperty from ObservableObject. Each item keeps
 * its own Selected flag, so nothing here clears other items.
 */
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    /// <summary>
    /// 单选项
    /// </summary>
    public class RadioItem : ObservableObject
    {
        private string _name;
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        public int ID { get; set; }

        private string _icon;
        public string Icon
        {
            get { return _icon; }
            set { SetProperty(ref _icon, value); }
        }

        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set { SetProperty(ref _selected, value); }
        }

        private string _iconGlyph;
        /// <summary>
        ///  获取或设置图标
        /// </summary>
        public string IconGlyph
        {
            get { return _iconGlyph; }
            set { SetProperty(ref _iconGlyph, value); }
        }
    }

}
