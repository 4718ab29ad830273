using Xamarin.Forms;

namespace ZenreVia.Pages
{
    /// <summary>
    /// 教学圈聊天页面
    /// </summary>
    public partial class TeachingCircleChatPage : ContentPage
    {
    }
}
