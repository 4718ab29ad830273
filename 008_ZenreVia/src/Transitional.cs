// Transitional, while the pages come into the build (issues 11-13): the pages that the built code (Models, Helpers,
// ViewModels/FileVm and InformVm, the pages of issue 11) opens, with just the members it uses. Each goes when the real one
// is built, as the compiler then reports it twice; this file goes with the last of them.
using System;
using Xamarin.Forms;
using ZenreVia.Models;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    public class TeachingCircleTabbedPage : TabbedPage { }

    public class TeachingCircleInformEditGatherDataCommentPage : ContentPage { public TeachingCircleInformEditGatherDataCommentPage(long gatherDataUserId) { } }

    public class PopupUserInfoPage : Rg.Plugins.Popup.Pages.PopupPage { public PopupUserInfoPage(int userId) { } }

    public class TeachingCircleChatGroupTransInformPage : ContentPage { public TeachingCircleChatGroupTransInformPage(InformVm informVm) { } }

    public class TeachingCircleInformAddLearnResultPage : ContentPage { public TeachingCircleInformAddLearnResultPage(long id) { } }

    public class TeachingCircleInformAddQuestionResultPage : ContentPage { public TeachingCircleInformAddQuestionResultPage(long id) { } }

    public class TeachingCircleInformDetailPage : ContentPage { public TransitionalViewModel ViewModel { get; } = new TransitionalViewModel(); }

    public class TeachingCircleInformEditGatherDataPage : ContentPage
    {
        public TeachingCircleInformEditGatherDataPage(long gatherDataId, string title) { }

        public TransitionalViewModel ViewModel { get; } = new TransitionalViewModel();
    }

    public class TransitionalViewModel { public bool IsDownloading { get; set; } }

    public class TeachingCircleInformGeneralHasReplyPage : ContentPage { public TeachingCircleInformGeneralHasReplyPage(InformVm inform) { } }
}
