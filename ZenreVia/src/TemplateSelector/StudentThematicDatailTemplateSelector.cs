using Xamarin.Forms;
using ZenreVia.Models;

namespace ZenreVia.TemplateSelector
{
    /// <summary>
    /// Chooses the template of a guide's entry: a video (ResType 2), a document or question page
    /// (the other ResType values) when the entry has a resource, else the default.
    /// </summary>
    public class StudentThematicDatailTemplateSelector : DataTemplateSelector
    {
        public DataTemplate DefaultTemplate { get; set; }
        public DataTemplate DocTemplate { get; set; }
        public DataTemplate VideoTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var toc = item as CourseThematicToc;
            if (toc == null || string.IsNullOrEmpty(toc.ResName))
                return DefaultTemplate;
            return toc.ResType == 2 ? VideoTemplate : DocTemplate;
        }
    }
}
