/*
 * Receives the group id and title from Shell navigation query parameters, URL-unescaping both;
 * setting the id starts InitTask.
 */
using System;
using ZenreVia.Abstraction;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages.Bulletin;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages {
    [QueryProperty("GroupIdString", "groupId")]
    [QueryProperty("TitleString", "title")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformDetailPage : ContentPage {
        public string GroupIdString {
            get => GroupId.ToString();
            set {
                // A non-numeric or out-of-range value throws here, so InitTask does not run.
                GroupId = int.Parse(Uri.UnescapeDataString(value));
                InitTask();
            }
        }

        public string TitleString {
            get => Title;
            set {
                Title = $"解 {Uri.UnescapeDataString(value)}";
                // Info.Title gets the same unescaped value with its own prefix.
                Info.Title = $"{Id.时评} {Uri.UnescapeDataString(value)}";
            }
        }
    }
}
