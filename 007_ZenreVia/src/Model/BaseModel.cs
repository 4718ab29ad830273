/*
 * A bindable base for model items, holding a title, details text and an integer id.
 */
namespace ZenreVia.Model
{
    using ZenreVia.Common;
    using Xamarin.Forms;

    public class BaseModel : BindableBase
    {
        public BaseModel()
        {
        }

        public string Title { get; set; }
        public string Details { get; set; }

        public int Id { get; set; }
    }
}
