/*
 * Records, per InformId, a last time stored as DateTime ticks and a remind count.
 */
namespace ZenreVia.Models.Inform
{
    public class LastSmsRemind
    {
        public long InformId { set; get; }
        public long LastDateTimeTicks { set; get; }
        public int RemindCount { set; get; }
    }
}
