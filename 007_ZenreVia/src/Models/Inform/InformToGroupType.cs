/*
 * Six group categories, Custom through ChatGroup, numbered 0 to 5 in declaration order.
 */
namespace ZenreVia.Models.Inform
{
    public enum InformToGroupType
    {
        Custom,
        City,
        County,
        School,
        Teacher,
        ChatGroup
    }
}
