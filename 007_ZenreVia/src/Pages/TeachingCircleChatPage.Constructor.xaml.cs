/*
 * Builds the chat page, whose XAML is compiled ahead of time; Shell navigation copies the chatTo
 * query value into ChatToString.
 */
using ZenreVia.Entities;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace ZenreVia.Pages
{
    /// <summary>
    /// 聊天页
    /// </summary>
    [QueryProperty("ChatToString", "chatTo")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatPage : ContentPage
    {
        /// <summary>
        /// 构造
        /// </summary>
        public TeachingCircleChatPage()
        {
            // Loads the XAML layout; named elements stay null until this returns.
            InitializeComponent();
        }
    }
}
