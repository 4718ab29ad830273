using ChinaPhoneHelper;
using Plugin.InputKit.Shared.Controls;
using Plugin.InputKit.Shared.Delegates;
using ZenreVia.Resources;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using TwkStdImp.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XControls;

namespace ZenreVia.Pages;

/// <summary>
/// Compiled XAML means markup errors for this page fail the build instead of appearing at runtime.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class StudentVideoPage : ContentPage
{
}
