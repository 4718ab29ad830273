/*
 * Holds an object type code, an untyped Value, and the Xamarin.Forms navigation and page to use
 * with it.
 */
using Xamarin.Forms;

namespace ZenreVia.Models
{
    public class WaitVisitObjectStatue
    {
        public int ObjectType { get; set; }
        public object Value { get; set; }
        public INavigation Navigation { get; set; }
        public Page Page { get; set; }

    }
}
