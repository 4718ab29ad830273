namespace ZenreVia.Model
{
    using SQLite.Net.Attributes;

    /// <summary>
    /// One row of the local settings table; BralatroID is assigned by SQLite on insert.
    /// </summary>
    public class SysConfig
    {
        [PrimaryKey, AutoIncrement]
        public int BralatroID { get; set; }
        public string  Bralatro { get; set; }
    }
}
