/*
 * Loads the page's markup at runtime, then attaches each named element from the loaded tree to its
 * field so the rest of the page's code can reach it.
 */
namespace ZenreVia.Pages
{
    [global::Xamarin.Forms.QueryPropertyAttribute("ChatToString", "chatTo")]
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Pages\\TeachingCircleChatPage.xaml")]
    public partial class TeachingCircleChatPage : global::Xamarin.Forms.ContentPage
    {
        private void __InitComponentRuntime()
        {
            // This must run first, because the lookups below search the name scope that loading
            // builds.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::ZenreVia.Pages.TeachingCircleChatPage));
            // Each lookup matches the markup's name string and expects the stated type, so
            // renaming or retyping an element breaks its lookup.
            MainPage = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ContentPage>(this, "MainPage");
            MainLayout = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.AbsoluteLayout>(this, "MainLayout");
            MessagesCollectionView = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.CollectionView>(this, "MessagesCollectionView");
            TextEditor = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::XamControls2.CustomEditor>(this, "TextEditor");
        }
    }
}
