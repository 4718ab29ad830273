/*
 * Records, for each inform id, a reminder count and the last time as ticks.
 */
namespace ZenreVia.Models.Inform
{
    public class LastSmsRemind
    {
        public long InformId { get; set; }
        public long LastDateTimeTicks { get; set; }
        public int RemindCount { get; set; }
    }
}
