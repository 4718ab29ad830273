namespace ZenreVia.Models
{
    /// <summary>
    /// Kinds of chat group, as View_Chat_Group.Lb numbers them: 5 is a class.
    /// </summary>
    public enum ChatGroupLb
    {
        City = 1,
        County,
        School,
        SchoolClass,
        Class,
    }
}
