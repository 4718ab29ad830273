/*
 * Target kinds for an inform; Custom is zero and ChatGroup is five.
 */
using Xamarin.Forms;

namespace ZenreVia.Models.Inform
{
    public enum InformToGroupType
    {
        Custom,
        City,
        County,
        School,
        Teacher,
        ChatGroup,
    }
}
