namespace ZenreVia.Models
{
    /// <summary>
    /// Inform kinds (Inform.InformLb) that code tells apart by name: 0 is an invitation, 1 a
    /// general notice, 5 a data collection.
    /// </summary>
    public static class InformLb
    {
        /// <summary>
        /// A system inform, which can't be forwarded.
        /// </summary>
        public const int Sys = 9;
    }
}
