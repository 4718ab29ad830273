/*
 * Named observable range collection of BagAllGroup sections, with only a parameterless
 * constructor.
 */
using XamControls.Helpers;

namespace ZenreVia.Models
{
    public class BagAllGroupList : ObservableRangeCollection<BagAllGroup>
    {
        public BagAllGroupList() : base()
        {

        }
    }
}
