using Xamarin.Forms;

namespace ZenreVia.Models
{
    /// <summary>
    /// Numbering starts at 1, so a default zero matches no member.
    /// </summary>
    public enum GroupInType
    {
        City = 1,
        County,
        School,
        Teacher,
        TheSchool,
    }
}
