/*
 * Nine menu entries, numbered from zero in order, starting with About.
 */
using Xamarin.Forms;

namespace ZenreVia.Models
{
    public enum MenuType
    {
        About,
        MySchoolbag,
        MySchoolmate,
        MySchoolTeacher,
        MyOrder,
        Option,
        Login,
        Visited,
        TeachingCircle,
    }
}
