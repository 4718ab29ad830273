/*
 * Maps the state passed as the item to an empty-view template by its string form, ignoring case.
 * AlreadyLoaded gives LoadedTemplate, StartLoading gives DefaultTemplate, and any other text gives
 * NoneTemplate.
 */
using System;
using Xamarin.Forms;

namespace ZenreVia.CustomControls
{
    public class ResourceEmptyViewDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate NoneTemplate { get; set; }
        public DataTemplate DefaultTemplate { get; set; }
        public DataTemplate LoadedTemplate { get; set; }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var vi = item.ToString();
            if (vi.ToLower().Equals("AlreadyLoaded".ToLower()))
            {
                return LoadedTemplate;
            }
            else if (vi.ToLower().Equals("StartLoading".ToLower()))
            {
                return DefaultTemplate;
            }
            else
                return NoneTemplate;
        }
    }
}
