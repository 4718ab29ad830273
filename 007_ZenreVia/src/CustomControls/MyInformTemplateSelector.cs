/*
 * Picks the chat-style row template for an InformVm from two inputs: its numeric InformLb category
 * and whether its SendUserId equals the signed-in Settings.UserId. Each category has a pair of
 * templates set from XAML through the properties. The Outinform template is for items the current
 * user sent, and the Inform template is for items from others. Items that are not InformVm, or
 * whose category is outside 0 to 6, get no template (null).
 */
using ZenreVia.ViewModels;
using Xamarin.Forms;
using ZenreVia.Helpers;

namespace ZenreVia.CustomControls
{
    public class MyInformTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Pair for InformLb 0. Each numbered pair below follows the same pattern for its category.
        /// </summary>
        public DataTemplate InformInDataTemplate { get; set; }
        public DataTemplate OutinformInDataTemplate { get; set; }

        public DataTemplate InformIn1DataTemplate { get; set; }
        public DataTemplate OutinformIn1DataTemplate { get; set; }

        public DataTemplate InformIn2DataTemplate { get; set; }
        public DataTemplate OutinformIn2DataTemplate { get; set; }

        public DataTemplate InformIn3DataTemplate { get; set; }
        public DataTemplate OutinformIn3DataTemplate { get; set; }

        public DataTemplate InformIn4DataTemplate { get; set; }
        public DataTemplate OutinformIn4DataTemplate { get; set; }

        public DataTemplate InformIn5DataTemplate { get; set; }
        public DataTemplate OutinformIn5DataTemplate { get; set; }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // A null item or any other type fails the cast and yields no template.
            var messageVm = item as InformVm;
            if (messageVm == null)
                return null;

            // Return different DataTemplate based on InformLb property
            if (messageVm.InformLb == 0)
            {
                // The comparison uses Settings.UserId at selection time, so an item gets the
                // Outinform template only when its SendUserId matches whoever is signed in now.
                if (messageVm.SendUserId == Settings.UserId)
                {
                    return OutinformInDataTemplate;
                }
                else
                {
                    return InformInDataTemplate;
                }
            }
            if (messageVm.InformLb == 1)
            {
                if (messageVm.SendUserId == Settings.UserId)
                {
                    return OutinformIn1DataTemplate;
                }
                else
                {
                    return InformIn1DataTemplate;
                }
            }
            if (messageVm.InformLb == 2)
            {
                if (messageVm.SendUserId == Settings.UserId)
                {
                    return OutinformIn2DataTemplate;
                }
                else
                {
                    return InformIn2DataTemplate;
                }
            }
            if (messageVm.InformLb == 3)
            {
                if (messageVm.SendUserId == Settings.UserId)
                {
                    return OutinformIn3DataTemplate;
                }
                else
                {
                    return InformIn3DataTemplate;
                }
            }
            if (messageVm.InformLb == 4)
            {
                if (messageVm.SendUserId == Settings.UserId)
                {
                    return OutinformIn4DataTemplate;
                }
                else
                {
                    return InformIn4DataTemplate;
                }
            }
            if (messageVm.InformLb == 5)
            {
                if (messageVm.SendUserId == Settings.UserId)
                {
                    return OutinformIn5DataTemplate;
                }
                else
                {
                    return InformIn5DataTemplate;
                }
            }
            // Category 6 has no templates of its own and reuses the category 5 pair. For example,
            // an item with InformLb 6 sent by the current user gets OutinformIn5DataTemplate.
            if (messageVm.InformLb == 6)
            {
                if (messageVm.SendUserId == Settings.UserId)
                {
                    return OutinformIn5DataTemplate;
                }
                else
                {
                    return InformIn5DataTemplate;
                }
            }
            else
            {
                // Reached only for values other than 0 to 6, such as -1 or 7, because every
                // earlier branch returns.
                return null;
            }
        }
    }
}
