/*
 * Groups an object type code and an untyped value with a Xamarin.Forms INavigation and Page.
 */
using Xamarin.Forms;

namespace ZenreVia.Models
{
    public class WaitVisitObjectStatue
    {
        /// <summary>
        /// 对象类型（备课、资源、课程）
        /// </summary>
        public int ObjectType { set; get; }
        //对象值
        public object Value { set; get; }
        /// <summary>
        /// 主页的导航
        /// </summary>
        public INavigation Navigation { get; set; }
        /// <summary>
        /// Value is typed as object, so readers cast it according to ObjectType.
        /// </summary>
        public Page Page { get; set; }

    }
}
