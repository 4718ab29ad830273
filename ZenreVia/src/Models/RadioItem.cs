/*
 * Plain radio option record: name, int ID, icon and a Selected flag without notification.
 */
namespace ZenreVia.Models
{
    public class RadioItem
    {
        public string Name { get; set; }

        public int ID { get; set; }

        public string Icon { get; set; }

        public bool Selected { get; set; }
    }
}
