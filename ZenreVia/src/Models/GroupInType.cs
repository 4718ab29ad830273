using Xamarin.Forms;

namespace ZenreVia.Models
{
    /// <summary>
    /// None, the zero value and the default, is the group itself; the others number from 1.
    /// </summary>
    public enum GroupInType
    {
        None,
        City = 1,
        County,
        School,
        Teacher,
        TheSchool,
    }
}
