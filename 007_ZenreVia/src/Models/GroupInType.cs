/*
 * Six group scopes, with None first, so None is the default value.
 */
namespace ZenreVia.Models
{
    public enum GroupInType
    {
        None,
        City,
        County,
        School,
        Teacher,
        TheSchool        
    }
}
